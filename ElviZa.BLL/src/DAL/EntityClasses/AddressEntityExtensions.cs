using System;
using System.Linq;
using System.Collections.Generic;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for various extensions onto the AddressEntity
	/// </summary>
	public static class AddressEntityExtensions
	{
		/// <summary>
		/// Gets the Full Name of the given Address
		/// </summary>
		/// <param name="x_Address">Address</param>
		/// <returns>Full Name associated with this address, if any</returns>
		public static string GetFullName(this AddressEntity x_Address)
		{
			// Null or empty parts still leave their separating spaces, so an address with only a
			// last name gives three leading spaces.
			return ($"{x_Address.UnitNr} {x_Address.Firstname} {x_Address.Prefix} {x_Address.Name}");
		}
		/// <summary>
		/// Gets the Company name if available, else the full name of the given address
		/// </summary>
		/// <param name="x_Address">Address</param>
		/// <returns>Full Name associated with this address, if any</returns>
		public static string GetCompanyOrFullName(this AddressEntity x_Address)
		{
			// Falls back to the full name when the company is null or empty.
			return (x_Address.Company.IsNullOrEmpty() ? x_Address.GetFullName() : x_Address.Company);
		}

		/// <summary>
		/// Returns the address lines that should be printed, determined by max length
		/// </summary>
		/// <param name="x_Address">Address</param>
		/// <param name="x_MaxLineLength"></param>
		/// <returns></returns>
		public static List<string> GetAddressLines(this AddressEntity x_Address, int x_MaxLineLength = 0)
		{
			// With the default length of zero, no splitting happens and the whole line comes back
			// as one entry, or none when it is empty.
			var GoalAddressList = new List<string>();
			//Goal: UnitNumber: FIRSTNAME PREFIX LASTNAME STREETNO,
			//STREETNAME

			var AddressLine = "";

			if(x_Address.UnitNr.IsNotNullOrEmpty())
			{
				AddressLine += x_Address.UnitNr + ": ";
			}
			if(x_Address.Firstname.IsNotNullOrEmpty())
			{
				AddressLine += x_Address.Firstname;
			}
			if(x_Address.Prefix.IsNotNullOrEmpty())
			{
				AddressLine += $" {x_Address.Prefix}";
			}
			if(x_Address.Name.IsNotNullOrEmpty())
			{
				AddressLine += $" {x_Address.Name}";
			}
			if(x_Address.HouseNr.IsNotNullOrEmpty())
			{
				AddressLine += $" {x_Address.HouseNr}";
			}
			if(x_Address.StreetName.IsNotNullOrEmpty())
			{
				AddressLine += $", {x_Address.StreetName}";
			}

			#region Splitting Lines

			// Example with length 10 and "12: Ann de Vries 4": the first cut "12: Ann de" fits as
			// "12: Ann " with its trailing space, and the rest starts at "de".
			while(x_MaxLineLength > 0 && AddressLine.Length > x_MaxLineLength)
			{
				//Only split within the maximum length, a word cut off at the end moves to the next line
				String[] words = AddressLine.Substring(0, x_MaxLineLength).Split(' ');
				
				// Words are dropped from the end until the rebuilt line, which always carries a
				// trailing space, fits the limit.
				var MaxIndex = words.Count();
				while(MaxIndex > 0)
				{
					var PrintedLine = "";
					for(var i = 0; i < MaxIndex; i++)
					{
						PrintedLine += $"{words[i]} ";
					}

					//Check if the line fits
					if(PrintedLine.Length <= x_MaxLineLength)
					{
						GoalAddressList.Add(PrintedLine);
						// Each accepted line counts one space per word, so a whole word plus its
						// separator is removed from the rest.
						AddressLine = AddressLine.Substring(PrintedLine.Length);
						break;
					}
					MaxIndex--;
				}

				// No leading run of words fit, so the line is cut hard at the limit even mid-word.
				if(MaxIndex == 0)
				{
					//A single word longer than the line is cut
					GoalAddressList.Add(AddressLine.Substring(0, x_MaxLineLength));
					AddressLine = AddressLine.Substring(x_MaxLineLength);
				}
			}
			// An empty remainder is not added, so an address with no parts gives an empty list.
			if(AddressLine.Length != 0)
			{
				GoalAddressList.Add(AddressLine);
			}
			#endregion

			return (GoalAddressList);
		}

		/// <summary>
		/// Gets the Street Name and returns it 
		/// </summary>
		/// <param name="x_Address"></param>
		/// <returns></returns>
		public static string GetStreetName(this AddressEntity x_Address)
		{
			return x_Address.StreetName;
		}

		/// <summary>
		/// Gets the Street Nr of the Address if available
		/// </summary>
		/// <param name="x_Address">Address on Ticket</param>
		/// <returns>StreetNr</returns>
		public static string GetStreetNr(this AddressEntity x_Address)
		{
			return x_Address.HouseNr;
		}
	}
}
