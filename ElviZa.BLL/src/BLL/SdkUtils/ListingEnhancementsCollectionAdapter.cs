/*
 * Presents a collection of listing enhancement codes as one bool property per code, where true
 * means the code is in the collection. Every setter goes through SetValue, which adds or removes
 * the code only when the requested state differs from the current one and creates the collection
 * on the first add. After a change it raises PropertyChanged with the code's name, and for Border
 * it also raises BorderChanged. Getters scan the collection linearly, and a missing collection
 * reads as all false.
 */
using System;
using eBay.Service.Core.Soap;
using System.Reflection;

namespace ElviZa.BLL.SdkUtils
{
	[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class ListingEnhancementsCollectionAdapter
	{
		/// <summary>
		/// Property reads and writes then work on the given collection; passing null leaves it to
		/// be created on the first true assignment.
		/// </summary>
		public ListingEnhancementsCollectionAdapter(ListingEnhancementsCodeTypeCollection x_ListingEnhancements)
		{
			_List = x_ListingEnhancements;
		}
		public ListingEnhancementsCollectionAdapter()
		{
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public event System.EventHandler BorderChanged;

		protected virtual void OnBorderChanged()
		{
			if(BorderChanged != null)
				BorderChanged(this, new System.EventArgs());
		}
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if(PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		public bool Border
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.Border);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.Border, value);
			}
		}
		public bool BoldTitle
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.BoldTitle);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.BoldTitle, value);
			}
		}
		public bool Featured
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.Featured);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.Featured, value);
			}
		}
		public bool Highlight
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.Highlight);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.Highlight, value);
			}
		}
		public bool HomePageFeatured
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.HomePageFeatured);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.HomePageFeatured, value);
			}
		}
		public bool ProPackBundle
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.ProPackBundle);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.ProPackBundle, value);
			}
		}
		public bool CustomCode
		{
			get
			{
				return GetValue(ListingEnhancementsCodeType.CustomCode);
			}
			set
			{
				SetValue(ListingEnhancementsCodeType.CustomCode, value);
			}
		}

        private ListingEnhancementsCodeTypeCollection _List;

		private void SetValue(ListingEnhancementsCodeType x_codeType, bool x_bValue)
		{
			// The index is taken before any change and used only on removal, where the code is
			// known to be present, so it is never -1 there; it points at the first match only.
			int index = GetIndex(x_codeType);
           
			// Reads as x_bValue != Contains(...): for example, setting BoldTitle to true when it
			// is already present does nothing and raises no events.
			if(x_bValue == Contains(x_codeType) == false)
			{
				if (x_bValue)
				{
					if (_List == null)
						_List = new ListingEnhancementsCodeTypeCollection();

					// Appends at the end, so codes keep the order in which they were first
					// switched on.
					_List.Add(x_codeType);
				}
				else
				{
					if (_List != null)
						_List.RemoveAt(index);
				}
				// Raised only when the collection actually changed; the name passed is the enum
				// member's name, such as "Border", which matches the property name.
				OnPropertyChanged(x_codeType.ToString());
				
				if(x_codeType == ListingEnhancementsCodeType.Border)	
					OnBorderChanged();

			}
		}
		private bool GetValue(ListingEnhancementsCodeType x_codeType)
		{
			return Contains(x_codeType);
		}
		private bool Contains(ListingEnhancementsCodeType x_codeType)
		{
            if (_List != null)
            {
                for (int idx = 0; idx < _List.Count; idx++)
                {
                    if (x_codeType == _List[idx])
                        return true;
                }

            }
            return false;
            
		}

		/// <summary>
		/// Replacing the collection here raises no change events, so listeners are not told that
		/// the flags may now read differently.
		/// </summary>
		public ListingEnhancementsCodeTypeCollection ListingEnhancementsCollection
		{
			get
			{
				return _List;
			}
			set
			{
				_List = value;
			}
		}

        private int GetIndex(ListingEnhancementsCodeType x_codeType)
        {
            if (_List != null)
            {
                for (int i = 0; i < _List.Count; i++)
                {
                    if (_List[i] == x_codeType)
                        return i;
                }
            }
            return -1;
        }
    }
}
