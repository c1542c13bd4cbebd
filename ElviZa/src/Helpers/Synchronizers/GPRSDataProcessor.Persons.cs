using System;
using System.Collections.Generic;
using System.Linq;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The third part of GPRSDataProcessor: the checks of one GPSR person row of a country (FGPRSData). The
    /// person's manufacturer is looked up in the stored manufacturer table (loaded from its file when empty):
    /// under the company's own country in its German entry (DEU), in the other EU countries in its English
    /// one (ENG), the two languages the tables hold.
    /// </summary>
    public partial class GPRSDataProcessor
    {
        public GPRSDataProcessor(StatusPublisher x_StatusPublisher)
            : this(new StatusPublisherHelper(x_StatusPublisher))
        {
        }

        public GPRSDataProcessorResult ValidateGprsData(GPRSDataProcessorSettings x_Settings)
        {
            return ValidatePerson(x_Settings, "DEU");
        }

        public GPRSDataProcessorResult ValidateEUGprsData(GPRSDataProcessorSettings x_Settings)
        {
            return ValidatePerson(x_Settings, "ENG");
        }

        private GPRSDataProcessorResult ValidatePerson(GPRSDataProcessorSettings x_Settings, String x_Language)
        {
            if (_GPRS.ManufacturersByNameLanguage.Count == 0)
            {
                LoadFromDB(GPRSType.Manufacturer);
            }

            PxGprsPersonsRow person = x_Settings.PXGprsPersonsRow;
            GPRSManufacturer manufacturer = String.IsNullOrWhiteSpace(person.X_MANUFACTURER) ? null : _GPRS.GetManufacturer(person.X_MANUFACTURER.Trim(), "", x_Language);

            List<GPSRValidationResult> results = new List<GPSRValidationResult>();
            ValidateGPSRData(null, results, () => !String.IsNullOrWhiteSpace(person.X_MANUFACTURER), "ManufacturerEmpty", true);
            ValidateGPSRData(null, results, () => !String.IsNullOrWhiteSpace(person.X_PERSON_LOCATION), "PersonLocationEmpty", true);
            ValidateGPSRData(null, results, () => String.IsNullOrWhiteSpace(person.X_MANUFACTURER) || manufacturer != null, String.Format("ExistInManufacturerList({0}, {1})", person.X_MANUFACTURER, x_Language), true);
            ValidateGPSRData(null, results, () => manufacturer == null || !String.IsNullOrWhiteSpace(manufacturer.Address), "AddressEmpty", false);

            GPRSDataProcessorResult result = new GPRSDataProcessorResult();
            result.IssueCount = results.Count;
            result.FailedRuleCount = results.Select(r => r.Problem).Distinct().Count();
            result.FailedRulePrompts = String.Join(", ", results.Select(r => r.Problem).Distinct());
            result.IssuseObject = results.Select(r => r.Result).ToList();
            if (results.Any(r => r.Problem != "PersonLocationEmpty")) result.Columns.Add("X_MANUFACTURER");
            if (results.Any(r => r.Problem == "PersonLocationEmpty")) result.Columns.Add("X_PERSON_LOCATION");
            return result;
        }
    }
}
