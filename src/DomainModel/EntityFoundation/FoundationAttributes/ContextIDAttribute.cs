/*
 * Tags a class with three integers (main module, sub module and context id), each set once in the
 * constructor and exposed through read-only properties.
 */
using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Only one tag is allowed per class, and a reflection lookup that includes inheritance reports
    /// a base class's tag for subclasses that lack their own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ContextIDAttribute : Attribute
    {
        private readonly int mainModul;
        private readonly int subModul;
        private readonly int contextId;

        public ContextIDAttribute(int mainModul, int subModul, int contextId)
        {
            this.mainModul = mainModul;
            this.subModul = subModul;
            this.contextId = contextId;
        }
        public int MainModul
        {
            get { return this.mainModul; }
        }
        public int SubModul
        {
            get { return this.subModul; }
        }
        public int ContextId
        {
            get { return this.contextId; }
        }
    }
}
