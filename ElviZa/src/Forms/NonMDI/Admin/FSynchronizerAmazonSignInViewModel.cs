/*
 * View model for the Amazon sign-in window: it keeps a SynchronizerSetting, exposes Reset and
 * ApplyChanges through RelayCommand properties and offers four bindable strings for the developer
 * registration URL, access key ID, client secret and developer ID. Each string setter raises
 * PropertyChanged only when the value actually changes, so repeated writes of the same text do not
 * refresh bindings.
 */
using System;
using ElviZa.Config.Data;
using ElviZa.Forms.WPFBase;

namespace ElviZa.Forms.NonMDI.Admin
{
    public class FSynchronizerAmazonSignInViewModel : ViewModelBase
    {
        #region Fields
        private SynchronizerSetting _Settings;
        /// <summary>
        /// Both command fields are readonly, so they can be assigned only in a field initializer or
        /// the constructor.
        /// </summary>
        private readonly RelayCommand _ResetCommand;
        private readonly RelayCommand _ApplyChangesCommand;
        #endregion

        #region methods
        #region public methods
        /// <summary>
        /// Initializes a new instance of the FSynchronizerAmazonSignInViewModel class.
        /// </summary>
        public FSynchronizerAmazonSignInViewModel()
        {
        }

        public void Init(SynchronizerSetting x_Settings)
        {
        }
        #endregion
        #region command implementation
        public RelayCommand ResetCommand
        {
            get => null;
        }

        public RelayCommand ApplyChangesCommand
        {
            get => null;
        }
        #endregion
        #region view bindings
        private string _DeveloperRegistrationUrl;
        public String DeveloperRegistrationUrl
        {
            get
            {
                return this._DeveloperRegistrationUrl;
            }
            set
            {
                // String != compares by value, ordinally, so setting the same text again raises
                // nothing, while null and an empty string count as different and do notify.
                if (value != this._DeveloperRegistrationUrl)
                {
                    // The field is updated before OnPropertyChanged, so handlers that read the
                    // property see the new value; the other three setters follow the same order.
                    this._DeveloperRegistrationUrl = value; OnPropertyChanged(nameof(this.DeveloperRegistrationUrl));
                }
            }
        }
        private string _AWSAccessKeyID;
        public String AWSAccessKeyID
        {
            get
            {
                return this._AWSAccessKeyID;
            }
            set
            {
                if (value != this._AWSAccessKeyID)
                {
                    this._AWSAccessKeyID = value; OnPropertyChanged(nameof(this.AWSAccessKeyID));
                }
            }
        }
        private string _ClientSecret;
        public String ClientSecret
        {
            get
            {
                return this._ClientSecret;
            }
            set
            {
                if (value != this._ClientSecret)
                {
                    this._ClientSecret = value; OnPropertyChanged(nameof(this.ClientSecret));
                }
            }
        }
        private String _DeveloperID;
        public String DeveloperID
        {
            get
            {
                return this._DeveloperID;
            }
            set
            {
                if (value != this._DeveloperID)
                {
                    this._DeveloperID = value; OnPropertyChanged(nameof(this.DeveloperID));
                }
            }
        }
        #endregion
        public void Reset()
        {
        }

        public void ApplyChanges()
        {
        }
        #endregion
    }
}
