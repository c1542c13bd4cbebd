/*
 * Describes one user input setting as plain settable properties (name, value type, visibility,
 * description, default, allowed values and bounds), with no validation.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.BLL.Data.DataClasses
{
    public class  CustomUserInputSetting
    {
        /// <summary>
        /// nameof yields the string "Name", so this constant follows any rename of the Name
        /// property.
        /// </summary>
        public const string COL_NAME = nameof(Name);

        public CustomUserInputSetting()
        {

        }
        public string      Name { get; set; }
        /// <summary>
        /// DefaultValue and AvailableValues are plain objects, so nothing here checks that they
        /// match Type.
        /// </summary>
        public Type        Type { get; set; }
        public bool        HideInput { get; set; }
        public string      Description { get; set; }
        public object      DefaultValue { get; set; }
        /// <summary>
        /// The constructor sets nothing, so this list is null until assigned.
        /// </summary>
        public List<object>     AvailableValues { get; set; }
        public object      MinValue { get; set; }
        public object      MaxValue { get; set; }
        public string      EbayUpdateField { get; set; }
    }
}
