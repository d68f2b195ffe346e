/*
 * Loads worksheets from an .xls file in the configured directory into a FlatFileDataRepo. Load
 * first locates a file through GetSourceFiles and FindSourceFile. ReadSourceFileIntoRepo then
 * walks every sheet with an ExcelFileReader and stores only the requested sheets, keyed by sheet
 * name. Failures are reported as a false result plus a debug log entry rather than as an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syvetix.Sync.Adapters.FlatFile;
using log4net;
using Syvetix.Sync.Extensions;

namespace Syvetix.Sync.Adapters.Custom.BelneDex
{
    internal class XlsFileLoader
    {
        private readonly IDirectoryBasedConfiguration _config;
        private readonly ILog _logger;

        public XlsFileLoader(IDirectoryBasedConfiguration config, ILog logger)
        {
            _config = config;
            _logger = logger;
        }
                
        public bool Load(FlatFileDataRepo dataRepo, IEnumerable<string> sheetsToLoad)
        {
            _logger.WithCallerInfo().Debug("Finding source file.");

            var sourceFile = FindSourceFile();
            // The && short-circuits, so no reader is created when no file was found; a false
            // result therefore means either that no file was found or that reading it failed.
            return !string.IsNullOrWhiteSpace(sourceFile)
                   && ReadSourceFileIntoRepo(sourceFile, dataRepo, sheetsToLoad);
        }

        public string[] GetSourceFiles()
        {
            var sourceFiles = new List<string>();
            sourceFiles.AddRange(Directory.GetFiles(_config.Directory, "*.xls"));

            return sourceFiles.ToArray();
        }

        private string FindSourceFile()
        {
            var sourceFiles = GetSourceFiles();

            if (sourceFiles.Length == 0)
            {
                _logger.WithCallerInfo().DebugFormat("No source files (*.xls) found in '{0}'.", _config.Directory);
                return string.Empty;
            }

            // When several files match, only the first one returned by Directory.GetFiles is
            // imported and the others are ignored.
            var sourceFile = sourceFiles[0];

            if (sourceFiles.Length > 1)
            {
                _logger.WithCallerInfo().DebugFormat("Multiple sources files found in '{0}'. Importing '{1}'.", _config.Directory, sourceFile);
            }
            else
            {
                _logger.WithCallerInfo().DebugFormat("Importing '{0}'.", sourceFile);
            }
            
            return sourceFile;
        }

        private bool ReadSourceFileIntoRepo(string sourceFile, FlatFileDataRepo dataRepo, IEnumerable<string> sheetsToLoad)
        {
            var reader = new ExcelFileReader();
            try
            {
                reader.InitFromPath(sourceFile);
                // The do-while form checks the sheet the reader starts on before MoveNextSheet
                // advances, and the loop ends once MoveNextSheet returns false.
                do
                {
                    var sheetName = reader.GetSheetName();
                    if (sheetsToLoad.Contains(sheetName))
                    {
                        dataRepo.Add(sheetName, FlatFileDataStore.LoadFile(reader));
                    }
                } while (reader.MoveNextSheet());

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown partway through the sheets, yields false,
                // while sheets added to the repo before it remain there.
                _logger.WithCallerInfo().Debug(string.Format("There was a problem reading '{0}'.", sourceFile), ex);
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Release();
                }
            }
        }
    }
}
