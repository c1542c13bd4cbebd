/*
 * Carries one batch of replicated data: counts, a maximum count, several payloads held as strings,
 * and collections of int and Guid identifiers for entries to delete or already replicated. It has
 * no logic, and each field starts at its default, with the collections null.
 */
using System.Web.Services;
using System.Reflection;
using Utils;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class Replikation : ElviZa.Web.WebObject
	{
		public Replikation() 
		{
		}

        public int UserDetailsCount;
        public int LogActionsCount;
        public string LogActions;
        public string EbayUsers;
        public string GarmenixUsers;
        public string Addresses;
        public string BankAccounts;
        public string ErrorReports;
        public int MaxCount;
        public IntCollection LogActionsToDelete;
        public IntCollection ErrorReportsToDelete;
        public GuidCollection ReplicatedEbayUserIds;
        public GuidCollection ReplicatedGarmenixUserIds;
        public GuidCollection ReplicatedAddressIds;
        public GuidCollection ReplicatedBankAccountIds;
        public IntCollection ReplicatedLogActionIds;
	}
}
