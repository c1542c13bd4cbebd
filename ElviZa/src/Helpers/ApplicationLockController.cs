using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers
{
	/// <summary>
	/// This class is responsible for ensuring a token file (mutex) is written in the user application temp
	/// folder. The file will be locked by this class when <see cref="Lock"/> is called and remains locked until
	/// <see cref="Release"/> is called.
	///
	/// IMPORTANT: the controller will NOT lock the file (if it can not get a lock) => not locking the application.
	/// However it will locate the lock owner (if possible) and therefore be capable of activating this mainform instance.
	/// </summary>
	public class ApplicationLockController
	{
		public enum LockState
		{
			Success,
			IsAlreadyLocked,
			LockReleased
		}

		private string _LockFilePath;
		private bool _LockOwned;
		private FileStream _LockStream;

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationLockController"/> class.
		/// Using a lock directory for lock file.
		/// </summary>
		public ApplicationLockController()
		{
			// The lock file is the same for every instance of this user, so all of them compete
			// for one file.
			_LockFilePath = Path.Combine(ApplicationFileSystemManager.LockDirectory,
				ApplicationFileSystemManager.StartOrderFilenameDefault);
		}

		/// <summary>
		/// Acquires a file lock on a user mutex file. Returns success or already locked.
		/// </summary>
		/// <returns><see cref="LockState"/>.</returns>
		public LockState Lock()
		{
			// A lock this controller already holds is held.
			if (_LockOwned)
			{
				return LockState.Success;
			}

			try
			{
				// open file with exclusive lock
				FileStream fs = OpenLockFileWithExclusiveLock(10);
				if (fs == null)
				{
					return LockState.IsAlreadyLocked;
				}

				// write procees id to lock file
				byte[] buffer = BitConverter.GetBytes(Process.GetCurrentProcess().Id);
				fs.Write(buffer, 0, buffer.Length);
				fs.SetLength(buffer.Length);
				_LockStream = fs;
				_LockOwned = true;

				return LockState.Success;
			}
			catch (FileNotFoundException x)
			{
				MessageBox.Show(
					"Die Auktionsstudio-Installation ist defekt. 201112271444. AuctionStudio.exe.config-Datei nicht gefunden." + Environment.NewLine + x,
					"Kritischer Fehler.");
			}
			catch (DirectoryNotFoundException x)
			{
				MessageBox.Show(
					"Die Auktionsstudio-Installation ist defekt. 201112271445. Der Windows-Benutzerordner wurde weder in '\\Documents and Settings' noch in '\\Users' gefunden.\r\n" + x,
					"Kritischer Fehler.");
			}
			catch (IOException x)
			{
				MessageBox.Show(
					"Die Auktionsstudio-Installation ist defekt. 201112271446.  ApplicationLockController.Lock: FileStream konnte nicht geöffnet werden." +
					Environment.NewLine + x, "Kritischer Fehler.");
			}

			// Any IO error other than the ones caught above is reported as already locked, so the
			// app behaves as if another instance were running.
			return LockState.IsAlreadyLocked;
		}

		/// <summary>
		/// Releases the lock file without deleting it.
		/// </summary>
		/// <returns></returns>
		public bool Release()
		{
			// nur wenn lokal gelockt, auch freigeben
			if (_LockOwned)
			{
				_LockStream?.Dispose();
				_LockStream = null;
				_LockOwned = false;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gets the locking process id.
		/// </summary>
		/// <returns></returns>
		public int GetLockingProcessId()
		{
			var readByteCount = 4;
			try
			{
				byte[] buffer = new byte[readByteCount];
				// ReadWrite sharing is needed to read the file while another instance holds it.
				using (FileStream fileStream =
					new FileStream(_LockFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					fileStream.Read(buffer, 0, buffer.Length);
					fileStream.Close();
				}

				var id = BitConverter.ToInt32(buffer, 0);
				return id;
			}
			catch (Exception)
			{
			}

			// If the file cannot be read, this process's own id is returned, so a caller would
			// treat the lock as held by a live process, namely itself.
			return Process.GetCurrentProcess().Id;
		}

		/// <summary>
		/// Activates the locked application.
		/// </summary>
		public void ActivateLockedApplication()
		{
			var pid = GetLockingProcessId();
			Process pr = Process.GetProcesses().FirstOrDefault(prc => prc.Id == pid);
			if (pr != null)
			{
				// MainWindowHandle is zero when the other process has no visible main window.
				DllHelper.SwitchToThisWindow(pr.MainWindowHandle, false);
			}
		}

		#region Helper methods

		/// <summary>
		/// Öffnet die Lock-Datei exklusiv; bei Fehlschlag wird mehrfach erneut versucht.
		/// </summary>
		/// <param name="x_MaxTries"></param>
		/// <returns></returns>
		private FileStream OpenLockFileWithExclusiveLock(int x_MaxTries)
		{
			int tryCount = 0;
			bool hasLock = false;

			while (!hasLock)
			{
				try
				{
					// wait for previous lockers
					if (tryCount > 0)
					{
						// Linear backoff: 100, 200, 300 ms and so on between attempts.
						Thread.Sleep(tryCount * 100);
					}

					++tryCount;

					// try to lock
					FileStream fs = new FileStream(
						_LockFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite,
						FileShare.None, 100);
					return fs;
				}
				catch (IOException e)
				{
					// A readable pid in the file means a real owner; a stale one, whose process
					// has died, is deleted and the open is retried.
					var procid = GetLockingProcessId();
					if (procid > 0)
					{
						var alive = ProcessIdIsAlive(procid);
						if (alive == false)
						{
							File.Delete(_LockFilePath);
						}

						// Process ids can be reused, so an unrelated live process with the same id
						// blocks the start.
						if (ProcessIdIsAlive(procid) == false)
						{
							continue;
						}

						var va = VersionHelper.GetAccessoryApps(ReflectionHelper.EntryAssemblyVersion);
						var vaname = va.Any() ? $"für {va.Select(v => v.Message).StringJoinHumanFriendly()} " : "";
						var versst = VersionHelper.IsDevBranch ? "Teststand " : $"{ReflectionHelper.EntryAssemblyVersion.ToString(3)} {vaname}";
						MessageBox.Show($"Eine andere {versst}der '{Application.ProductName}' ist noch aktiv. Bitte schließen Sie diese, bevor Sie {Application.ProductName} starten!!{Environment.NewLine}{Environment.NewLine}(Aus dem IIS-Aplikationspool eventuell noch aktive Web-Anwendungen werden auch als gerade 'laufende' Anwendung erkannt, auch wenn diese ggf parallel im Browser aufgerufen sind.)"
							, "Bereits aktive Anwendung erkannt",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						return null;
					}
					else
					{
						// Only when no pid can be read is the open retried, up to x_MaxTries
						// attempts.
						if (tryCount >= x_MaxTries)
						{
							MessageBox.Show(
								$"Aufgrund von Lock-Fehlern ist die Applikation bereits aktiv. Bitte schließen Sie diese, bevor Sie {Application.ProductName} starten!!");
							return null;
						}
					}
				}
			}

			// Never reached: the loop ends only by returning.
			return null;
		}

		/// <summary>
		/// Lists all processes on each call, which is costly but does not need access rights on the
		/// target process.
		/// </summary>
		private bool ProcessIdIsAlive(int x_ProcessId)
		{
			// Prüfen, ob Prozess lebt
			return Process.GetProcesses().Any(prc => prc.Id == x_ProcessId);
		}

		#endregion Helper methods
	}
}
