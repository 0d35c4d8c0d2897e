/*
 * Copies a TypeA's string and integer into a new TypeB and writes its Guid as text.
 */
namespace GenericTypeMapper
{
    public class ConcreteMappingProvider : IMappingProvider
    {
        public T Map<T> ( IMappable input )
        {
            // The cast result is boxed to object so that it can be cast to the generic T below.
            object result = map ( input as TypeA );
            // T must be TypeB or one of its base types, or this cast throws.
            return (T)result;
        }

        private TypeB map ( TypeA input )
        {
            return new TypeB
            {
                StringX = input.StringA,
                intY = input.IntB,
                StringZ = input.GuidC.ToString ()
            };
        }
    }
}
