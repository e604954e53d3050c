/*
 * A named, typed value of a UI variable table that the UI binds to. Init sets the first value and
 * raises OnValueInitialized; Set raises OnValueChanged when the value changes.
 */
using System;
using UnityEngine;

namespace Nirvana
{
    [Serializable]
    public sealed class UIVariable
    {
        /// <summary>
        /// name and type are serialized but value is not, so after loading, value is null until
        /// Init or Set runs.
        /// </summary>
        [SerializeField]
        private string name;

        [SerializeField]
        private UIVariableType type;

        /// <summary>
        /// Integers are stored boxed as long, floats as float, and assets as AssetID.
        /// </summary>
        private object value;

        public event Action OnValueChanged;

        public event Action OnValueInitialized;

        public string Name
        {
            get { return name; }
        }

        public UIVariableType Type
        {
            get { return type; }
        }

        public object ValueObject
        {
            get { return value; }
        }

        /// <summary>
        /// Anything other than a stored bool, null included, reads as false.
        /// </summary>
        public bool GetBoolean()
        {
            return value is bool && (bool)value;
        }

        public int GetInteger()
        {
            // Only a stored long counts. The cast keeps its low 32 bits, so 4294967301 (2^32 + 5)
            // reads as 5.
            return value is long ? (int)(long)value : 0;
        }

        public float GetFloat()
        {
            // There is no conversion between types, so a value set with SetInteger reads 0 here.
            return value is float ? (float)value : 0f;
        }

        public string GetString()
        {
            // Null or a value that is not a string reads as an empty string.
            return value as string ?? string.Empty;
        }

        public AssetID GetAsset()
        {
            return value is AssetID ? (AssetID)value : AssetID.Empty;
        }

        public void InitBoolean(bool value)
        {
            Init(UIVariableType.Boolean, value);
        }

        public void InitInteger(long value)
        {
            Init(UIVariableType.Integer, value);
        }

        public void InitFloat(float value)
        {
            Init(UIVariableType.Float, value);
        }

        public void InitString(string value)
        {
            Init(UIVariableType.String, value);
        }

        /// <summary>
        /// The overload is chosen by the argument's type; an int argument binds to the long
        /// overload, since int to long is the better conversion.
        /// </summary>
        public void InitValue(bool value)
        {
            InitBoolean(value);
        }

        public void InitValue(long value)
        {
            InitInteger(value);
        }

        public void InitValue(float value)
        {
            InitFloat(value);
        }

        public void InitValue(string value)
        {
            InitString(value);
        }

        public void SetBoolean(bool value)
        {
            Set(UIVariableType.Boolean, value);
        }

        public void SetInteger(long value)
        {
            Set(UIVariableType.Integer, value);
        }

        public void SetFloat(float value)
        {
            Set(UIVariableType.Float, value);
        }

        public void SetString(string value)
        {
            Set(UIVariableType.String, value);
        }

        public void SetValue(bool value)
        {
            SetBoolean(value);
        }

        public void SetValue(long value)
        {
            SetInteger(value);
        }

        public void SetValue(float value)
        {
            SetFloat(value);
        }

        public void SetValue(string value)
        {
            SetString(value);
        }

        /// <summary>
        /// Assets have no Init form, so they always arrive through Set and raise OnValueChanged.
        /// </summary>
        public void SetAsset(AssetID value)
        {
            Set(UIVariableType.Asset, value);
        }

        public void SetAsset(string bundleName, string assetName)
        {
            SetAsset(new AssetID(bundleName, assetName));
        }

        public void ResetAsset()
        {
            // This raises OnValueChanged unless the value is already the empty asset.
            SetAsset(AssetID.Empty);
        }

        /// <summary>
        /// Both the type and the value are replaced, and OnValueInitialized is raised even if
        /// nothing changed; OnValueChanged is not raised.
        /// </summary>
        private void Init(UIVariableType type, object value)
        {
            this.type = type;
            this.value = value;
            if (OnValueInitialized != null)
            {
                OnValueInitialized();
            }
        }

        private void Set(UIVariableType type, object value)
        {
            // The boxed values are compared with object.Equals. Calling SetInteger(3) twice raises
            // the event once, but a float 1 replacing a long 1 counts as a change.
            if (this.type == type && Equals(this.value, value))
            {
                return;
            }

            // The value is stored before the event, so handlers read the new value through the
            // getters.
            this.type = type;
            this.value = value;
            if (OnValueChanged != null)
            {
                OnValueChanged();
            }
        }
    }
}
