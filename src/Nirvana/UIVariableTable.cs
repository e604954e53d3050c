/*
 * The named UI variables of a view; the UIVariableBind components below it find theirs here.
 */
using UnityEngine;

namespace Nirvana
{
    public sealed class UIVariableTable : MonoBehaviour
    {
        [SerializeField]
        private UIVariable[] variables;

        public UIVariable FindVariable(string name)
        {
            if (variables != null)
            {
                foreach (UIVariable variable in variables)
                {
                    if (variable != null && variable.Name == name)
                    {
                        return variable;
                    }
                }
            }

            return null;
        }
    }
}
