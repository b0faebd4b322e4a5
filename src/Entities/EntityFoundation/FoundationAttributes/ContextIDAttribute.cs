/*
 * Tags a class with three integers, MainModul, SubModul and ContextId, stored as given and exposed
 * read-only.
 */
using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes {
    /// <summary>
    /// Inherited = true lets derived classes report the base class's values, and AllowMultiple =
    /// false keeps it to one per class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ContextIDAttribute : Attribute {
        private int mainModul, subModul, contextId;

        public ContextIDAttribute(int mainModul, int subModul, int contextId) {
            this.mainModul = mainModul;
            this.subModul = subModul;
            this.contextId = contextId;
        }

        public int MainModul {
            get {
                return this.mainModul;
            }
        }

        public int SubModul {
            get {
                return this.subModul;
            }
        }

        public int ContextId {
            get {
                return this.contextId;
            }
        }
    }
}
