/*
 * Maps any object onto a new destination type through Mapster's Adapt conversion.
 */
using Mapster;

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source)
        {
            return source.Adapt<TSource, TDestination>();
        }
    }
}
