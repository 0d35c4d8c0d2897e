/*
 * Source data for the mapping; implementing IMappable lets it be passed to IMappingProvider.Map.
 */
using System;

namespace GenericTypeMapper
{
    public class TypeA : IMappable
    {
        #region Public Properties

        public string StringA { get; set; }

        public int IntB { get; set; }

        public Guid GuidC { get; set; }

        #endregion Public Properties
    }
}
