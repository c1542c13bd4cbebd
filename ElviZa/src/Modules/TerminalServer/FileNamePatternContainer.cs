using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ElviZa.Modules.TerminalServer
{
	internal class FileNamePatternContainer
	{
		private List<string> _FileNamePatterns;

		private SearchOption _SearchOptions;

		private string _BaseFolder;

		public FileNamePatternContainer(string x_BaseFolder, SearchOption x_SearchOptions = SearchOption.AllDirectories)
		{
			// Initialize the list to which the patterns are added
			_FileNamePatterns = new List<string>();
			// Set the base folder
			_BaseFolder = x_BaseFolder;
			// Set the search options
			_SearchOptions = x_SearchOptions;
		}

		public void AddFilePattern(string x_FileSearchPattern)
		{
			// Add the search pattern to the list
			_FileNamePatterns.Add(x_FileSearchPattern);
		}

		/// <summary>
		/// Needs at least one pattern, because First() throws InvalidOperationException on an empty
		/// list. Returns bare names, so files with the same name in different subfolders count
		/// once.
		/// </summary>
		public List<string> GetMatchingFileNames()
		{
			// Get the first match
			List<string> foundFileNames =
					Directory.GetFiles(path: _BaseFolder, searchPattern: _FileNamePatterns.First(),
							searchOption: _SearchOptions)
							.Select(Path.GetFileName).ToList();

			// A pattern that is exactly a file name already found is dropped from this call's copy
			// of the list, so it is not searched again; the stored patterns stay.
			List<string> remainingPatterns = new List<string>(_FileNamePatterns);
			foreach (var foundFileName in foundFileNames)
			{
				// Remove all other results which were already found with the first match
				remainingPatterns.RemoveAll(filePattern => filePattern == foundFileName);
			}

			// Iterate over the remaining search patterns
			foundFileNames.AddRange(from filePattern in remainingPatterns from matchingFilePath in Directory.GetFiles(path: _BaseFolder, searchPattern: filePattern, searchOption: _SearchOptions) select Path.GetFileName(matchingFilePath));

			// Remove duplicates
			return  foundFileNames.Distinct().ToList();

		}

		/// <summary>
		/// Needs at least one pattern. Distinct compares full paths case-sensitively.
		/// </summary>
		public List<string> GetMatchingFilePaths()
		{
			// Get the first match
			List<string> foundFilePaths =
					Directory.GetFiles(path: _BaseFolder, searchPattern: _FileNamePatterns.First(),
							searchOption: _SearchOptions).ToList();

			// Compares each pattern with the file name only, since a pattern never matches a full
			// path.
			List<string> remainingPatterns = new List<string>(_FileNamePatterns);
			foreach (var foundFilePath in foundFilePaths)
			{
				// Remove all other results which were already found with the first match
				remainingPatterns.RemoveAll(filePattern => filePattern == Path.GetFileName(foundFilePath));
			}

			// Iterate over the remaining search patterns
			foundFilePaths.AddRange(remainingPatterns.SelectMany(filePattern => Directory.GetFiles(path: _BaseFolder, searchPattern: filePattern, searchOption: _SearchOptions)));

			// Remove duplicates
			return foundFilePaths.Distinct().ToList();

		}
	}
}
