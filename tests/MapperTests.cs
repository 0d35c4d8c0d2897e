/*
 * Tests the program end to end: they run the assembly entry point with redirected console streams
 * and check its four progress lines, map a TypeA to a TypeB through a provider resolved from a
 * Windsor container, and check which exceptions ConcreteMappingProvider throws for another output
 * type or null input.
 */
using System;
using System.IO;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Xunit;

namespace GenericTypeMapper
{
    public class MapperTests
    {
        [Fact]
        public void MainPrintsProgressAndReturnsOnALine ()
        {
            var output = new StringWriter ();
            Console.SetOut ( output );
            // Supplies a single newline as console input so the run under test has a line to read.
            Console.SetIn ( new StringReader ( Environment.NewLine ) );

            // The entry point is static, so the target is null; it gets an empty argument array.
            typeof ( Mapper ).Assembly.EntryPoint.Invoke ( null, new object[] { new string[0] } );

            Assert.Equal ( new[] { "Creating TypeA...", "Resolving IMappingProvider...", "Mapping to TypeB...", "Complete. Hit any key to exit." },
                output.ToString ().Split ( Environment.NewLine, StringSplitOptions.RemoveEmptyEntries ) );
        }

        [Fact]
        public void MapsTypeAToTypeBThroughTheResolvedProvider ()
        {
            var container = new WindsorContainer ();
            container.Register ( Component.For<IMappingProvider> ().ImplementedBy<ConcreteMappingProvider> () );
            var typeA = new TypeA { StringA = "some string", IntB = 123, GuidC = Guid.NewGuid () };

            var typeB = new Mapper ( container.Resolve<IMappingProvider> () ).Map<TypeB> ( typeA );

            Assert.Equal ( "some string", typeB.StringX );
            Assert.Equal ( 123, typeB.intY );
            // The Guid is expected in its default string form.
            Assert.Equal ( typeA.GuidC.ToString (), typeB.StringZ );
        }

        [Fact]
        public void ProviderRejectsOtherOutputAndInputTypes ()
        {
            var provider = new ConcreteMappingProvider ();

            Assert.Throws<InvalidCastException> ( () => provider.Map<TypeA> ( new TypeA () ) );
            Assert.Throws<NullReferenceException> ( () => provider.Map<TypeB> ( null ) );
        }
    }
}
