using System;

namespace Ralnevex.UI
{
    /// <summary>
    /// On a class it selects the layout to inflate; on a field it selects the control to assign.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class)]
    public class FromLayoutAttribute : Attribute
    {
        /// <summary>
        /// The resource id where the view belongs to.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// With no id, the field name or the type name is matched against resource names instead.
        /// </summary>
        public FromLayoutAttribute() {}
        public FromLayoutAttribute(int id)
        {
            Id = id;
        }
    }
}
