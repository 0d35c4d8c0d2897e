/*
 * Registers ConcreteMappingProvider in a Windsor container, builds a sample TypeA, resolves the
 * provider and passes it to Mapper to request a TypeB, then waits for input before exiting.
 */
using System;
using Castle.Windsor;
using Castle.MicroKernel.Registration;

namespace GenericTypeMapper
{
    class Program
    {
        static void Main ( string[] args )
        {
            var container = new WindsorContainer ();
            // This registration must come before the Resolve call below, which otherwise finds no
            // component for IMappingProvider.
            container.Register ( Component.For<IMappingProvider> ().ImplementedBy<ConcreteMappingProvider> () );
            
            Console.WriteLine ( "Creating TypeA..." );
            var typeA = new TypeA
            {
                StringA = "some string",
                IntB = 123,
                GuidC = Guid.NewGuid ()
            };

            Console.WriteLine ( "Resolving IMappingProvider..." );
            var provider = container.Resolve<IMappingProvider> ();
            var mapper = new Mapper ( provider );

            Console.WriteLine ( "Mapping to TypeB..." );
            var mappedB = mapper.Map<TypeB> ( typeA );

            Console.WriteLine ( "Complete. Hit any key to exit." );
            Console.ReadLine ();
        }
    }
}
