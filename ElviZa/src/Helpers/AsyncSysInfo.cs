/*
 * Exposes one shared AsyncSysInfo through the static Instance property, with Start, Finish and
 * Reset calls, an IsRunning flag and properties for memory, a summary string, a Firebird version,
 * an installation ID and a database ID. In the code here every getter yields its type's default
 * value (null for the strings and Instance, false for IsRunning, 0 for Memory) and every method
 * body is empty. No call order is enforced, and no shared state is written by these members.
 */
using System;
using Utils.Sys;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers
{
    public class AsyncSysInfo
    {
        private int _iMemory = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so code reading the field directly gets ""
        /// before any assignment.
        /// </summary>
        private string _sSysInfoString = "";
        private ThreadHelper _ThreadHelper;
        private bool _IsStarted = false;

        /// <summary>
        /// Static, so one slot is shared by the whole process; it starts as null.
        /// </summary>
        static AsyncSysInfo _Instance = null;

        private string _FirebirdVersion;
        private string _InstallationID;
        private string _DatabaseID;

        public static AsyncSysInfo Instance
        {
            // NoInlining stops the JIT from inlining this accessor; the body returns
            // default(AsyncSysInfo), which is null for a class.
            [MethodImpl(MethodImplOptions.NoInlining)]
get {return default(AsyncSysInfo);
}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
		{
		}

		/// <summary>
		/// Overload that takes a flag; like the parameterless Start, its body performs no work
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start(bool x_bOnlyIfNotAlreadyStarted)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Finish()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Reset()
		{
		}

		public bool IsRunning
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
get {return default(bool);
}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateSysInfo()
		{
		}


		#region Get info methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetInstallationID()
		{
			return default(string);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetDatabaseID()
		{
			return default(string);
		}

		#endregion

		#region Properties

        /// <summary>
        /// The only string property whose setter is public; FirebirdVersion, InstallationID and
        /// DatabaseID keep private setters, so outside code can assign only this one and Memory.
        /// </summary>
        public string SysInfoString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(string);
				}

            [MethodImpl(MethodImplOptions.NoInlining)]
				set{}                
        }

        public string FirebirdVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(string);
				}

            [MethodImpl(MethodImplOptions.NoInlining)]
				private set{}
        }

        public string InstallationID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(string);
				}

            [MethodImpl(MethodImplOptions.NoInlining)]
				private set{}
        }

        public string DatabaseID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(string);
				}

            [MethodImpl(MethodImplOptions.NoInlining)]
				private set{}
        }

        public int Memory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(int);
				}

            [MethodImpl(MethodImplOptions.NoInlining)]
				set{}
        }
		#endregion
	}

}
