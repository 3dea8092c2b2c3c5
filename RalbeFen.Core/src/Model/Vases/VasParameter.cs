using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Vases
{
    /// <summary>
    /// One configurable parameter of an add-on service. Numeric-looking fields stay strings as
    /// received, so callers must parse them.
    /// </summary>
    public class VasParameter
    {
        /// <summary>
        /// Service parameter id, example - DVR
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Service parameter name, example - Super oferta
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Service parameter comment, example - In all variants, chepiej
        /// </summary>
        public string Comment { get; set; }

        public string Description { get; set; }

        public string OrderNo { get; set; }

        public string ValueDefault { get; set; }

        public bool? IsMandatory { get; set; }

        public bool? IsReadOnly { get; set; }

        /// <summary>
        /// Null or From For specific data type
        /// </summary>
        public string MinLength { get; set; }

        /// <summary>
        /// Null or To For specific data type
        /// </summary>
        public string MaxLength { get; set; }

        public string RegexPattern { get; set; }

        /// <summary>
        /// Defaults to None until a data type is assigned.
        /// </summary>
        public VasParameterDataType DataType { get; set; } = VasParameterDataType.None;

        /// <summary>
        /// Use it for showing special button for custom action
        /// </summary>
        public string ButtonActionName { get; set; }

        /// <summary>
        /// Use it with ButtonActionName, button text
        /// </summary>
        public string ButtonActionText { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Use it for showing specific confirmation for cases when it needed
        /// </summary>
        public string ConfirmationMessage { get; set; }

        public string CreatedIndex { get; set; }

        public IList<VasParameterAllowedValue> AllowedValues { get; set; }

        public InputValidationRule ExtraValidationRule { get; set; }

        public ServiceParameter OriginalServiceParameter { get; set; }

        public FixAttribute OriginalFixServiceParameter { get; set; }

        /// <summary>
        /// Nested parameters, giving parameters a tree shape.
        /// </summary>
        public IList<VasParameter> VasParameters { get; set; }
    }
}
