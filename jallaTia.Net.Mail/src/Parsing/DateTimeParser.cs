namespace jallaTia.Net.Mail.Parsing
{
  using System;
	using System.Collections;
	using System.Text.RegularExpressions;

	using jallaTia.Net.Mail.Utils;

  /// <summary>
	/// This the MIME date time parser.
	/// </summary>
	/// <remarks>Namely the date format is: date-time = [ day-of-week "," ] date FWS time [CFWS]
	/// http://tools.ietf.org/html/rfc5322</remarks>
	internal class DateTimeParser
	{
        /// <summary>
        /// Keys are lower-case month names, either the three-letter form or the full English name;
        /// values are month numbers 1 to 12.
        /// </summary>
        private static Hashtable m_months = null;
		/// <summary>
		/// Keys are lower-case zone names; values are the minutes to add to a local time to reach
		/// universal time. For example, "est" is 300, so 10:00 EST becomes 15:00 UT.
		/// </summary>
		private static Hashtable m_zones = null;

		/// <summary>
		/// Fills both lookup tables once, before the first use of the class. Parse, GetMonthIndex
		/// and GetZoneShift only read them afterwards.
		/// </summary>
		static DateTimeParser()
		{
			#region Months

			m_months = new Hashtable();
			m_months["jan"] = 1;
			m_months["feb"] = 2;
			m_months["mar"] = 3;
			m_months["apr"] = 4;
			m_months["may"] = 5;
			m_months["jun"] = 6;
			m_months["jul"] = 7;
			m_months["aug"] = 8;
			m_months["sep"] = 9;
			m_months["oct"] = 10;
			m_months["nov"] = 11;
			m_months["dec"] = 12;

			// Long names
			m_months["january"] = 1;
			m_months["february"] = 2;
			m_months["march"] = 3;
			m_months["april"] = 4;
			m_months["june"] = 6;
			m_months["july"] = 7;
			m_months["august"] = 8;
			m_months["september"] = 9;
			m_months["october"] = 10;
			m_months["november"] = 11;
			m_months["december"] = 12;

			#endregion

			#region Time zones
			
			m_zones = new Hashtable();
			m_zones["acdt"] = -630;
			m_zones["acst"] = -570;
			m_zones["adt"] = 180;
			m_zones["aedt"] = -660;
			m_zones["aest"] = -600;
			m_zones["ahdt"] = 540;
			m_zones["ahst"] = 600;
			m_zones["ast"] = 240;
			m_zones["at"] = 120;
			m_zones["awdt"] = -540;
			m_zones["awst"] = -480;
			m_zones["bat"] = -180;
			m_zones["bdst"] = -120;
			m_zones["bet"] = 660;
			m_zones["bst"] = 180;
			// The same key is assigned twice. A Hashtable indexer overwrites the earlier value, so
			// "bst" ends up as -60.
			m_zones["bst"] = -60;
			m_zones["bt"] = -180;
			m_zones["bzt2"] = 180;
			m_zones["cadt"] = -630;
			m_zones["cast"] = -570;
			m_zones["cat"] = 600;
			m_zones["cct"] = -480;
			m_zones["cdt"] = 300;
			m_zones["ced"] = -120;
			m_zones["cet"] = -60;
			m_zones["cst"] = 360;  // Central Standard Time (USA) UT-6:00
			m_zones["east"] = -600; //East Australian Standard 
			m_zones["edt"] = 240;  // Eastern Daylight Time (USA) UT-4:00 
			m_zones["eed"] = -180; //Eastern Europe Daylight
			m_zones["eest"] = -180; //Eastern Europe Summer?
			m_zones["eet"] = -120; // Eastern Europe Time 
			m_zones["est"] = 300;  // Eastern Standard Time (USA) UT-5:00 
			m_zones["fst"] = -120; // French Summer Time 
			m_zones["fwt"] = -60;  // French Winter Time 
			m_zones["gmt"] = 0;    // Greenwich Mean Time 
			m_zones["gst"] = -600; // Guam Standard Time, UT+10 
			// This overwrites the earlier "gst" entry, so only 180 is kept.
			m_zones["gst"] = 180;  // Greenwich Standard Time 
			m_zones["hdt"] = 540;  // Hawaii Daylight Time UT-9:00 
			m_zones["hst"] = 600;  // Hawaii Standard Time UT-10:00 
			m_zones["idle"] = -720;// International Date Line East 
			m_zones["idlw"] = 720; // International Date Line West 
			m_zones["ist"] = -330;
			m_zones["it"] = -210;  // Iran Time 
			m_zones["jst"] = -540; // Japan Standard Time UT+9:00 
			m_zones["jt"] = -420;  // Java Standard Time 
			m_zones["mdt"] = 360;  // Mountain Daylight Time UT-6:00 
			m_zones["med"] = -120; // (Middle European Daylight)
			m_zones["mest"] = -120;// (Middle European Summer?)
			m_zones["met"] = -60;  // Middle European Zone +1:00 
			m_zones["mewt"] = -60; // (Middle European Winter?)
			m_zones["mst"] = 420;  // Mountain Standard Time (USA) UT-7:00 
			m_zones["mt"] = -480;  // Moluccas Time 
			m_zones["ndt"] = 150;  // Newfoundland Daylight Time UT-2:30
			m_zones["nft"] = 210;  // Newfoundland USing UT-3:30 
			m_zones["nst"] = -390; // (??)
			// This overwrites the earlier "nst" entry, so 210 is the value that lookups return.
			m_zones["nst"] = 210;  // Newfoundland Standard Time UT-3:30 
			m_zones["nt"] = 660;   // Newfoundland Time 
			m_zones["nz"] = -660;  // (New Zealand?)[not used)]
			m_zones["nzdt"] = -780;// New Zealand Daylight Time UT+13:00 
			m_zones["nzst"] = -720;// New Zealand Standard Time UT+12:00 
			m_zones["nzt"] = -720; // New Zealand Time 
			m_zones["pdt"] = 420;  // Pacific Daylight Time UT-7:00
			m_zones["pst"] = 480;  // Pacific Standard Time UT-8:00 
			m_zones["rok"] = -540; // Republic of Korea UT+9:00 
			m_zones["sad"] = -600; // South Australian using UT+10 
			m_zones["sast"] = -540;// South Australian Standard UT+9:00 
			m_zones["sat"] = -540; // S. Australian Standard 
			m_zones["sdt"] = -600; // South Australian Daylight UT+10:00 
			m_zones["sst"] = -120; // Swedish Summer UT+2:00 
			m_zones["swt"] = -60;  // Swedish Winter UT+1:00 
			m_zones["usz3"] = -240;// USSR Zone 3 
			m_zones["usz4"] = -300;// USSR Zone 4 
			m_zones["usz5"] = -360;// USSR Zone 5 
			m_zones["usz6"] = -420;// USSR Zone 6 
			m_zones["ut"] = 0;     // Universal Time
			m_zones["utc"] = 0;    // Coordinated Universal Time (same as GMT)
			m_zones["uz10"] = -660;// USSR Zone 10 
			m_zones["wat"] = 60;   // West Africa Time UT-1:00 
			m_zones["wet"] = 0;    // Western Europe Time, 
			m_zones["wst"] = -480; // West Australian Standard UT+8:00 
			m_zones["ydt"] = 480;  // Yukon Daylight UT-8:00 
			m_zones["yst"] = 540;  // Yukon Standard UT-9:00 
			m_zones["zp4"] = -240; // USSR Zone 4 (??) 
			m_zones["zp5"] = -300; // USSR Zone 5 (??) 
			m_zones["zp6"] = -360; // USSR Zone 6 (??) 

			// Single letter time zones as mentioned by RFC 822.

			m_zones["a"] = -1 * 60; // 60 minutes
			m_zones["b"] = -2 * 60; // 2 hours
			m_zones["c"] = -3 * 60;
			m_zones["d"] = -4 * 60;
			m_zones["e"] = -5 * 60;
			m_zones["f"] = -6 * 60;
			m_zones["g"] = -7 * 60;
			m_zones["h"] = -8 * 60;
			m_zones["i"] = -9 * 60;
			// note] 'j' not used
			m_zones["k"] = -10 * 60;
			m_zones["l"] = -11 * 60;
			m_zones["m"] = -12 * 60;
			m_zones["n"] = 1 * 60;
			m_zones["o"] = 2 * 60;
			m_zones["p"] = 3 * 60;
			m_zones["q"] = 4 * 60;
			m_zones["r"] = 5 * 60;
			m_zones["s"] = 6 * 60;
			m_zones["t"] = 7 * 60;
			m_zones["u"] = 8 * 60;
			m_zones["v"] = 9 * 60;
			m_zones["w"] = 10 * 60;
			m_zones["x"] = 11 * 60;
			m_zones["y"] = 12 * 60;
			// Zulu is universal time, so no shift is applied.
			m_zones["z"] = 0; // Zulu, universal time

			#endregion
		}

		#region static method Parse

    /// <summary>
    /// Parses date-time veriable from the specified string value.
    /// </summary>
    /// <param name="value">Date-Time string.</param>
    /// <returns>Returns parses date-time.</returns>
		public static DateTime Parse(string value)
		{
			#region RFC822 and RFC2822 date parsing ABNF
			/*
				RFC 822/2822 date ABNF:
				date-time   =  [ day "," ] date FWS time [CFWS]
				day         =  "Mon" / "Tue" / "Wed" / "Thu" /
							  "Fri" / "Sat" / "Sun"

				date        =  1*DIGIT month 2DIGIT        ; day month year
							   | 1*DIGIT "-" month "-" 2DIGIT ; day-month-year
				month       =  "Jan" / "Feb" / "Mar" / "Apr" /
							  "May" / "Jun" / "Jul" / "Aug" /
							  "Sep" / "Oct" / "Nov" / "Dec"

				time        =  2DIGIT ":" 2DIGIT [":" 2DIGIT] zone   ; hhmm  ss  timezone
				zone		=  ( "+" / "-" ) 4DIGIT / "UT" / "GMT" / "EST" / "EDT" / "CST" / 
							   "CDT" / "MST" / "MDT" /"PST" / "PDT" / alpha

				ignore CFWS and FWS
			*/
			#endregion

      try
      {
        #region parse

        // Only commas, colons and dot-atoms are kept as words for the state machine. Comments,
        // quoted strings and other token types are dropped, so "(EST)" after a numeric zone never
        // reaches the parser.
        RFC822Lexer dfsf = RFC822Lexer.CreateLexer(value);
        ArrayList list = new ArrayList();
        bool ok = true;
        while(ok)
        {
          RFC822Token t = dfsf.NextToken();
          switch(t.Type)
          {
            case RFC822TokenType.Eof:
              ok = false;
              break;
            case RFC822TokenType.Comma:
              list.Add(",");
              break;
            case RFC822TokenType.Colon:
              list.Add(":");
              break;
            case RFC822TokenType.DotAtom:
              list.Add(t.Value);
              break;
          }
        }
        // Each state consumes one word and then names the state for the next word. A word that
        // does not fit the expected state either ends the parse early with the fields read so far,
        // or returns MinValue.
        ParserState state = ParserState.DayOfWeek;
        string[] words = (string[])list.ToArray(typeof(string));
        // Every return path overwrites this value, so the initial value is never returned.
        DateTime result = DateTime.Now;
        int day = 1;
        int month = 1;
        // Stays 0 only when no year word is reached. DateTime construction then throws, and the
        // catch returns MinValue.
        int year = 0;
        int hour = 0;
        int minute = 0;
        int second = 0;
        int zoneShift = 0;
        for(int i=0;i<words.Length;i++)
        {
          string word = words[i];
          switch(state)
          {
            // Day of week
            case ParserState.DayOfWeek:
              // A word that is not all digits is taken as the weekday name, and a comma after it
              // is skipped as well. An all-digit word is stepped back with i-- so the Day state
              // reads it again.
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                if(i+1 < words.Length && words[i+1] == ",")
                {
                  i++;
                }
              }
              else{
                i--;
              }
              state = ParserState.Day;
              break;
            // Day
            case ParserState.Day:
              // Day and year must be all digits, and the month must be all letters. Anything else
              // returns MinValue rather than a partial date.
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                return DateTime.MinValue;
              }
              day = int.Parse(word);            
              state = ParserState.Month;
              break;
            // Month
            case ParserState.Month:
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Alpha))
              {
                return DateTime.MinValue;
              }
              // Throws for an unknown month name, because unboxing a null lookup fails. The catch
              // below then turns that into MinValue.
              month = GetMonthIndex(word);
              state = ParserState.Year;
              break;
            // Year
            case ParserState.Year:
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                return DateTime.MinValue;
              }
              year = int.Parse(word);   
              // Two-digit years are windowed: 00 to 49 become 2000 to 2049, and 50 to 99 become
              // 1950 to 1999. A four-digit year such as 2024 is kept as written.
              if( year < 50 ){
                year += 2000;
              }
              else if(year < 100){
                year += 1900;
              }
              state = ParserState.Hour;

              break;
            // Hour
            case ParserState.Hour:
              // A date with no time returns midnight of that day. The result is converted with
              // ToLocalTime, but no zone shift is applied.
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                result = new DateTime(year,month,day);
                return result.ToLocalTime();
              }
              // The colon that follows the hour is consumed here, so the next word is the minute.
              if(i+1 < words.Length && words[i+1] == ":")
              {
                i++;
              }
              hour = int.Parse(word);                
              state = ParserState.Minute;
              break;
            // Minute
            case ParserState.Minute:
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                result = new DateTime(year,month,day,hour,0,0);
                return result.ToLocalTime();
              }
              // A colon after the minute means seconds follow. Otherwise the next word is read as
              // the zone.
              if(i+1 < words.Length && words[i+1] == ":")
              {
                state = ParserState.Second;
                i++;
              }
              else{
                state = ParserState.Zone;
              }
              minute = int.Parse(word);     
              break;
            // Second
            case ParserState.Second:
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.Digit))
              {
                result = new DateTime(year,month,day,hour,minute,0);
                return result.ToLocalTime();
              }
              second = int.Parse(word);         
              state = ParserState.Zone;
              break;
            // Zone
            case ParserState.Zone:
              // A zone word may hold only letters, digits, '+' and '-'. Anything else ends the
              // parse with no zone shift.
              if(CharacterSets.HasInvalidChars(word,jallaTia.Net.Mail.Parsing.CharacterSets.ZoneText))
              {
                result = new DateTime(year,month,day,hour,minute,second);
                return result.ToLocalTime();
              }
              zoneShift = GetZoneShift(word);          
              state = ParserState.End;
              break;
          }
        }


        // For example, 10:00 with "-0500" gives a zoneShift of +300, which yields 15:00 UT before
        // conversion to local time.
        result = new DateTime(year,month,day,hour,minute,second);
        result = result.AddMinutes(zoneShift);

        return result.ToLocalTime();

        #endregion
      }
      catch(Exception x)
      {
		    // Any failure returns MinValue, including an unknown month, an out-of-range field or
		    // an int overflow. Callers must treat MinValue as "no date".
		    devMailLogger.WriteToLog("ERROR: {0}", x);

        return DateTime.MinValue;
      }
		}

		#endregion

		#region internal static method GetMonthIndex

    /// <summary>
    /// Gets month number by string.
    /// </summary>
    /// <param name="monthName">Month name. This is first 3 letters of month or full English month name.</param>
    /// <returns>Returns month number.</returns>
		internal static int GetMonthIndex(string monthName)
		{
			// Appending "" turns null into an empty string before ToLower. The lookup is
			// case-insensitive only because every key is stored in lower case.
			monthName = (monthName + "").ToLower(MailUtils.EnglishCulture).Trim();

			return (int)m_months[monthName];
		}

		#endregion

		#region internal static method GetZoneShift

    /// <summary>
    /// Gets timezone offset by textual time zone.
    /// </summary>
    /// <param name="zone">Time zone.</param>
    /// <returns>Returns the number of minutes to add to convert the time to universal time.</returns>
		internal static int GetZoneShift(string zone)
		{
			// A named zone is tried first. Only if no name matches is the text read as a numeric
			// offset.
			zone = (zone + "").ToLower(MailUtils.EnglishCulture).Trim();
			object obj = m_zones[zone];
			if (obj == null){
				// The minutes group is optional, so "+05" yields 300 minutes. The sign group
				// accepts repeated signs such as "+-".
				Match m = Regex.Match(zone,@"(?<sign>[+\-]+)(?<hour>\d\d)(?<minute>\d\d)?",RegexOptions.IgnoreCase);
				if (m.Success){
					int zoneShift = int.Parse(m.Groups["hour"].Value) * 60;
					if (m.Groups["minute"].Success){
						zoneShift += int.Parse(m.Groups["minute"].Value);
					}

					// Reverse timezone offset, a positive offset must be subtracted to get universal time
					if (m.Groups["sign"].Value != "-"){
						return -1 * zoneShift;
					}
					return zoneShift;
				}
				// Text that matches neither a name nor the numeric pattern is treated as universal
				// time.
				return 0;
			}
			return (int)obj;
		}

		#endregion


    /// <summary>
    /// The order follows the field order of a date-time value. End is never handled by a case, so
    /// any words after the zone are ignored.
    /// </summary>
    internal enum ParserState
    {
      DayOfWeek,
      Day,
      Month,
      Year,
      Hour,
      Minute,
      Second,
      Zone,
      End
    }

	}
}
