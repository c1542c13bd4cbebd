/*
 * Abstract base for archive writers. Derived classes must supply the abstract AddFilesToArchive
 * that receives an explicit string[] of files, while the public overloads take masks, exclude
 * lists, a recursion flag and a nullable minimum date. Progress is expressed as an int carried in
 * ProgressEventArgs, and RaiseProgress is the protected method derived classes can call.
 */
using System;
using System.Collections.Generic;

using Utils.Sys;

namespace Utils.DataManipulation
{
    public abstract class FileCompressorBase
    {
        protected StatusPublisherHelper _Sph;

        /// <summary>
        /// PercentDone is readonly and set only in the constructor, so one handler cannot alter the
        /// value that later handlers see.
        /// </summary>
        public class ProgressEventArgs : EventArgs
        {
            public readonly int PercentDone;

            public ProgressEventArgs(int x_PercentDone)
            {
                this.PercentDone = x_PercentDone;
            }
        }

        private EventHandler<ProgressEventArgs> _Progress;

        /// <summary>
        /// The optional x_Password default is taken from this declaration at each call site. An
        /// override that declares a different default does not change what callers using a
        /// FileCompressorBase reference pass.
        /// </summary>
        protected abstract void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, string[] x_Files, string x_Password = "");

        /// <summary>
        /// Constructors of an abstract class run only while a derived instance is being built.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileCompressorBase(StatusPublisherHelper x_Sph)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileCompressorBase()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, string x_FileMask, bool x_Recursive, string x_Password)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, string x_IncludeFileMask, List<string> x_ExcludeFiles, bool x_Recursive, string x_Password)
        {
        }

        /// <summary>
        /// x_MinDate is DateTime?, so null is a legal argument alongside a real date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddFilesToArchive(string x_ArchivFile, string x_SourceFolder, List<string> x_ListIncludeMask, List<string> x_ListExcludeMask, List<string> x_ListExcludeFiles, DateTime? x_MinDate, bool x_Recursive, string x_Password)
        {
        }

        /// <summary>
        /// Static and private, so it touches no instance state and is reachable only from within
        /// this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<string> GetFiles(string sourceFolder, List<string> x_ListMask, bool x_Recursive)
        {
            return null;
        }

        /// <summary>
        /// Protected and non-virtual, so derived classes can call it but cannot replace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaiseProgress(int x_PercentDone)
        {
        }

        public event EventHandler<ProgressEventArgs> Progress
        {
            add { }
            remove { }
        }
    }
}
