/*
 * Attribute tagging a class with two form types and an options number.
 */
using System;

namespace SyreVan
{
    /// <summary>
    /// Only classes can carry it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class FormsAttr : Attribute
    {
        public Type SelectForm { get; set; }
        public Type PropForm { get; set; }
        public int OptionsId { get; set; }
    }
}
