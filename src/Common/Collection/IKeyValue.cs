/*
 * A named entry whose value may be absent, held as an Option.
 */
namespace GalveVia.Common.Collection
{
    public interface IKeyValue<T>
    {
        string Key { get; }
        Option<T> Value { get; }
    }
}
