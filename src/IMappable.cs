/*
 * Declares an empty marker interface, the input type Mapper.Map accepts.
 */
namespace GenericTypeMapper
{
    public interface IMappable
    {
    }
}
