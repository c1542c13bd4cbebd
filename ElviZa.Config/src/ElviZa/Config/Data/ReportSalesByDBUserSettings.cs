using System.Collections.Generic;
using System.Xml.Serialization;
using Utils;

namespace ElviZa.Config.Data
{
    #region starter class

    /// <summary>
    /// Instances of this class contains the settings for a report on sales by dnuser.
    /// </summary>
    public class ReportSalesByDBUserSettings : Utils.DataManipulation.SerializeableObject
    {
        public ReportSalesByDBUserSettings() { }

        /// <summary>
        /// Set this value to a plainstring to use it while displaying the repors data.
        /// </summary>
        public string DispalyName { get; set; }

        /// <summary>
        /// This flag will cause the report data to be passed to the listlabe tool to use it as datastore
        /// to design a report and print it.
        /// 
        /// If the flag is set to false you need to provide a property value class instance named ReportSalesByDBUserProperties,
        /// implementing the interface IReportSalesByDBUserProperties to display the report data.
        /// </summary>
        public bool IsListLabelReport { get; set; }

        /// <summary>
        /// This string contains the data a listlabel project uses to generate a label. (*.lbl)
        /// </summary>
        public string ListLabelProjectData { get; set; }

        /// <summary>
        /// List with dbids that are used to filter a database table where entries contain such a dbid
        /// </summary>
        [XmlIgnore()]
        public List<int> FilterDbUserDBIDs { get; set; }

        /// <summary>
        /// List with dbids that are used to filter a database table where entries contain such a dbid 
        /// Writing the csv-List to a file                                                                
        /// </summary>
        public string FilterDbUserDBIDsBaseValue { get; set; } = string.Empty;

        /// <summary>
        /// This filter will be added to the database filter to: 
        /// - select all orders form a specific period in time
        /// </summary>
        public LLBLGenFilterList AdditionalFilterList { get; set; } = new LLBLGenFilterList();

        /// <summary>
        /// This setting describes the type of data to be collected for steps in a report
        /// </summary>
        public ReportSalesByDBUserStepType StepType { get; set; }

        /// <summary>
        /// This setting describes the type of data on which a compare method will be applied
        /// in the results data.
        /// </summary>
        public ReportSalesByDBUserComparedValueType CompareValueType { get; set; }

        /// <summary>
        /// Initialize an instance of this class with another instance of this class.
        /// </summary>
        /// <param name="x_Other"></param>
        public void CopyFrom(ReportSalesByDBUserSettings x_Other)
        {
            // Lists are shared with the other instance, not copied.
            this.FilterDbUserDBIDsBaseValue = x_Other.FilterDbUserDBIDsBaseValue;
            this.AdditionalFilterList = x_Other.AdditionalFilterList;
            this.DispalyName = x_Other.DispalyName;
            this.ListLabelProjectData = x_Other.ListLabelProjectData;
            this.FilterDbUserDBIDs = x_Other.FilterDbUserDBIDs;
            this.StepType = x_Other.StepType;
            this.CompareValueType = x_Other.CompareValueType;
            this.IsListLabelReport = x_Other.IsListLabelReport;
        }
    }
    #endregion
}
