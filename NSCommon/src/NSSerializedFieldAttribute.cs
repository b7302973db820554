using System;

namespace NSCommon
{
    /// <summary>
    /// Marks a property that NSCDBClass2 keeps in the column of the same name (public fields are
    /// kept without it), and the classes that have such properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class NSSerializedFieldAttribute : Attribute
    {
    }
}
