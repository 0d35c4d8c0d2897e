/*
 * Contract that turns an IMappable into a caller-chosen result type T.
 */
namespace GenericTypeMapper
{
    public interface IMappingProvider
    {
        T Map<T> ( IMappable input );
    }
}
