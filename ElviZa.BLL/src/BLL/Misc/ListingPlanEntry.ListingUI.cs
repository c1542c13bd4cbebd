using System;
using System.Collections.Generic;

namespace ElviZa.BLL.Misc
{
	/// <summary>The unit a listing plan repeats in (ListingPlan's interval choice).</summary>
	public enum ListingDurationIntervalType
	{
		Days,
		Weeks,
		Months
	}

	/// <summary>The plan as the template's listing-plan control (ListingPlan) edits it.</summary>
	public partial class ListingPlanEntry
	{
		/// <summary>The repeat unit, a ListingDurationIntervalType as int.</summary>
		public int ListingDurationInterval { get; set; }

		/// <summary>How many units (ListingDurationInterval) lie between two runs of the plan.</summary>
		public int RepetitionInterval { get; set; }

		public bool Monday { get { return HasDay(DayOfWeek.Monday); } set { SetDay(DayOfWeek.Monday, value); } }
		public bool Tuesday { get { return HasDay(DayOfWeek.Tuesday); } set { SetDay(DayOfWeek.Tuesday, value); } }
		public bool Wednesday { get { return HasDay(DayOfWeek.Wednesday); } set { SetDay(DayOfWeek.Wednesday, value); } }
		public bool Thursday { get { return HasDay(DayOfWeek.Thursday); } set { SetDay(DayOfWeek.Thursday, value); } }
		public bool Friday { get { return HasDay(DayOfWeek.Friday); } set { SetDay(DayOfWeek.Friday, value); } }
		public bool Saturday { get { return HasDay(DayOfWeek.Saturday); } set { SetDay(DayOfWeek.Saturday, value); } }
		public bool Sunday { get { return HasDay(DayOfWeek.Sunday); } set { SetDay(DayOfWeek.Sunday, value); } }

		/// <summary>The weekday flags are the plan's Weekdays.</summary>
		private bool HasDay(DayOfWeek x_Day)
		{
			return Weekdays != null && Weekdays.Contains(x_Day);
		}

		private void SetDay(DayOfWeek x_Day, bool x_On)
		{
			if (Weekdays == null)
				Weekdays = new List<DayOfWeek>();
			if (x_On && !Weekdays.Contains(x_Day))
				Weekdays.Add(x_Day);
			else if (!x_On)
				Weekdays.Remove(x_Day);
		}
	}
}
