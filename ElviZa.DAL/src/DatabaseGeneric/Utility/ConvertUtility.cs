/*
 * Static helpers that turn an eBay feedback record's comment type into the internal feedback code
 * and trim strings to a maximum length. Neither method keeps any state.
 */
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.DatabaseGeneric.Utility {
	public class ConvertUtility {
		public ConvertUtility() {
		}

		/// <summary>
		/// A null record, or one whose CommentTypeSpecified flag is false, gives Unknown before
		/// CommentType is read. None and any unlisted value also map to Unknown.
		/// </summary>
		public static FeedbackTypeCode ConvertCommentTypeToInternalFeedbackTypeCode(FeedbackInfoType x_FeedbacInfo) {
			if (null == x_FeedbacInfo || !x_FeedbacInfo.CommentTypeSpecified) return FeedbackTypeCode.Unknown;
			switch (x_FeedbacInfo.CommentType) {
				case CommentTypeCodeType.Negative:
					return FeedbackTypeCode.FeedbackNegative;

				case CommentTypeCodeType.Positive:
					return FeedbackTypeCode.FeedbackPositive;

				case CommentTypeCodeType.Neutral:
					return FeedbackTypeCode.FeedbackNeutral;

				case CommentTypeCodeType.FollowUp:
					return FeedbackTypeCode.FollowUp;

				case CommentTypeCodeType.None:
					return FeedbackTypeCode.Unknown;

				default:
					return FeedbackTypeCode.Unknown;
			}
		}



		public static string CutString(string x_Text, int x_MaxLen) {
			return CutString(x_Text, x_MaxLen, false);
		}
		/// <summary>
		/// Null or empty input becomes string.Empty, and text within the limit is returned
		/// unchanged. Longer text is cut to the limit, or replaced by string.Empty when the flag is
		/// set. For "abcdef" with limit 4 the result is "abcd", or "" with the flag.
		/// </summary>
		public static string CutString(string x_Text, int x_MaxLen, bool x_bReturnEmptyStringIfLongerThanMaxLength) {
			if (string.IsNullOrEmpty(x_Text)) {
				return string.Empty;
			}
			if (x_Text.Length <= x_MaxLen) {
				return x_Text;
			}
			if (x_bReturnEmptyStringIfLongerThanMaxLength) {
				return string.Empty;
			}
			return x_Text.Substring(0, x_MaxLen);
		}
	}
}
