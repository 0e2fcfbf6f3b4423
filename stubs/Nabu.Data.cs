// Stand-in for the outside library Nabu.Data, which no registry serves: only the types that the
// Core names.
using System;
using System.Linq.Expressions;

namespace Nabu.Data.Models
{
    /// <summary>
    /// Marker for the objects that the Nabu data layer stores.
    /// </summary>
    public interface IEntity
    {
    }
}

namespace Nabu.Data.Querying
{
    /// <summary>
    /// A view that a query layer fills by projection: query.Select(view.Mapper).
    /// </summary>
    public interface ISelectMapper<TSource, TDest>
    {
        Expression<Func<TSource, TDest>> Mapper { get; }
    }
}
