/*
 * Mapping target, whose StringZ receives the source Guid as a string.
 */
namespace GenericTypeMapper
{
    public class TypeB
    {
        #region Public Properties

        public string StringX { get; set; }
        public int intY { get; set; }
        public string StringZ { get; set; }

        #endregion Public Properties
    }
}
