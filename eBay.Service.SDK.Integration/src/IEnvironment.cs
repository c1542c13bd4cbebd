/*
 * Environment record: database ID, EnvironmentName, read-only display name, description, API and
 * EPS server URLs, and API account.
 */
using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
	public interface IEnvironment
	{
		int DBID				{get; set;}

		EnvironmentName Name	{get; set;}

		string DisplayName		{get;}

		string Description		{get; set;}

		string ApiServerUrl		{get; set;}

		string EpsServerUrl		{get; set;}

		ApiAccount ApiAccount	{get; set;}
	}

} // eBay.Service.SDK.Integration
