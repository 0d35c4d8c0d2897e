/*
 * Mapper adds no logic of its own: each Map<T> call goes straight to the IMappingProvider supplied
 * at construction.
 */
namespace GenericTypeMapper
{
    public class Mapper
    {
        private readonly IMappingProvider provider;

        public Mapper ( IMappingProvider provider )
        {
            this.provider = provider;
        }

        public T Map<T> ( IMappable input )
        {
            return provider.Map<T> ( input );
        }
    }
}
