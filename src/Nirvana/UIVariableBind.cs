/*
 * Base of the components that show UI variables: finds the variable table (its own or the nearest
 * one above it), binds when it wakes and unbinds when destroyed. Subclasses subscribe to their
 * variables in BindVariables and let go of them in UnbindVariables.
 */
using UnityEngine;

namespace Nirvana
{
    public abstract class UIVariableBind : MonoBehaviour
    {
        [System.NonSerialized]
        public bool binded;

        [SerializeField]
        private UIVariableTable variableTable;

        public UIVariableTable VariableTable
        {
            get
            {
                if (variableTable == null)
                {
                    variableTable = GetComponentInParent<UIVariableTable>();
                }

                return variableTable;
            }
        }

        public UIVariable FindVariable(string name)
        {
            UIVariableTable table = VariableTable;
            return table != null ? table.FindVariable(name) : null;
        }

        public virtual void BindVariables()
        {
            binded = true;
        }

        public virtual void UnbindVariables()
        {
            binded = false;
        }

        /// <summary>
        /// Looks the table up again (after the object moved under another view) and binds to it.
        /// </summary>
        public void RefreshVariableTable()
        {
            if (binded)
            {
                UnbindVariables();
            }

            variableTable = GetComponentInParent<UIVariableTable>();
            BindVariables();
        }

        protected virtual void Awake()
        {
            if (!binded)
            {
                BindVariables();
            }
        }

        protected virtual void OnDestroy()
        {
            if (binded)
            {
                UnbindVariables();
            }
        }
    }
}
