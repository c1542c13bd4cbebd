/*
 * Adds a list of report type numbers and a 64-bit average to a web object, and leaves both backing
 * fields out of serialization.
 */
using System;
[Serializable]
public class UsageReports : ElviZa.Web.WebObject
{
[NonSerialized]
private System.Collections.Generic.List<int> _SubmitReportTypes;
[NonSerialized]
private Int64 _Avg;
public System.Collections.Generic.List<int> SubmitReportTypes
{
get
{
return null;
}
set
{
}
}
public Int64 Avg
{
get
{
return 0L;
}
set
{
}
}
public UsageReports()
{
}
}
