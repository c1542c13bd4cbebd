/*
 * Typed list of CmsRecipient objects built on CollectionBase; Add and both AddRange overloads
 * reject a null argument.
 */
using System;
using System.Collections;

namespace jallaTia.Security.Cryptography.CMS {
	public class CmsRecipientCollection : CollectionBase {
		public CmsRecipientCollection() {
		}

		public CmsRecipient this[int index] {
			get { return (CmsRecipient) InnerList[index]; }
			// The setter stores the value without the null check that Add performs.
			set { InnerList[index] = value; }
		}

		public int Add(CmsRecipient recipient) {
			if (recipient == null) {
				throw new ArgumentNullException("recipient");
			}

			return InnerList.Add(recipient);
		}
		
		public void AddRange(CmsRecipientCollection recipients) {
			if (recipients == null) {
				throw new ArgumentNullException("recipients");
			}

			// Copies the other collection's items through its ICollection view.
			InnerList.AddRange(recipients);
		}
		
		public void AddRange(CmsRecipient[] recipients) {
			if (recipients == null) {
				throw new ArgumentNullException("recipients");
			}

			InnerList.AddRange(recipients);
		}

	}

}
