// Stand-in for the outside library com.specidev.NetStandardLib (IocUtils), which no registry
// serves: only the types that the Core names. The proxy resolver that reads ProxyResolved is not
// part of it.
using System;

namespace com.specidev.NetStandardLib.IocUtils.Attributes
{
    /// <summary>
    /// Marks a navigation property that a proxy resolves through the named id property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ProxyResolvedAttribute : Attribute
    {
        public ProxyResolvedAttribute(string idProperty)
        {
        }
    }
}

namespace com.specidev.NetStandardLib.IocUtils.Data.Interfaces
{
    /// <summary>
    /// Marker for the objects that the IoC data layer stores.
    /// </summary>
    public interface IEntity
    {
    }
}
