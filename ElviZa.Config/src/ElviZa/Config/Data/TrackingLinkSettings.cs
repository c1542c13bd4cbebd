/*
 * Settings entry for one tracking link, holding a key, display text, a template string, a country
 * code and a carrier name. Key has no setter, so only the two-argument constructor or Copy can set
 * it.
 */
using System;
using Utils.DataManipulation;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using Utils.Controls;
namespace ElviZa.Config.Data
{
    public class TrackingLinkSettings:ISettingListItem
    {        
        private string _Key;
        
        private string _DisplayText;
        private Guid _UniqueID;
        
        public string TrackingLinkTemplate
        {
            get;set; 
        }

        public CountryCodeType CountryCode
        {
            get; set;
        }

        public String ShippingCarrierUsed
        {
            get; set;
        }

        public TrackingLinkSettings()
        {            
        }

        public TrackingLinkSettings(TrackingLinkSettings x_Change)
        {
            this.Copy(x_Change);
        }
        public TrackingLinkSettings(string x_Key, string x_DisplayName)
        {
            this._Key = x_Key;
            this._DisplayText = x_DisplayName;
        }
        /// <summary>
        /// Overwrites every field except _UniqueID from the source; a null source throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(TrackingLinkSettings x_CopyFrom)
        {
            this._DisplayText = x_CopyFrom.DisplayText;
            this._Key = x_CopyFrom.Key;
            this.TrackingLinkTemplate = x_CopyFrom.TrackingLinkTemplate;
            this.CountryCode = x_CopyFrom.CountryCode;
            this.ShippingCarrierUsed = x_CopyFrom.ShippingCarrierUsed;
        }

        public string DisplayText
        {
            get { return _DisplayText; }
            set { _DisplayText = value; }
        }
        public string Key
        {
            get { return _Key; }

        }
        /// <summary>
        /// Read-only and never assigned in this class, so an object filled by Copy or by the copy
        /// constructor does not take the source's value.
        /// </summary>
        public Guid UniqueID
        {
            get { return _UniqueID; }

        }        
    }
}
