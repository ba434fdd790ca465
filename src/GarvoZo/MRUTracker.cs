/*
 * Keeps an ordered most-recently-used list of file paths, capped at a maximum count, and stores it
 * as numbered values under a per-identifier key in the current user's registry. The constructor
 * loads the stored list at once. AddEntry and RemoveEntry change the in-memory list, raise
 * OnListUpdated and, when asked, write the list back through SaveList. Loading stops at the first
 * value that is missing or names a file that no longer exists, so any entries after it are
 * dropped.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace GarvoZo
{
    public class MRUTracker
    {
        internal List<string> GetList { get { return _list; } }
        /// <summary>
        /// True when one more entry would go past the cap, so AddEntry first drops the last item
        /// and the count stays at or below _maximumFiles; for example, a cap of 5 with 5 entries
        /// gives 6 &gt; 5.
        /// </summary>
        private bool ListNearlyFull { get { return _list.Count + 1 > _maximumFiles; } }
        internal delegate void OnListUpdatedEventHandler();
        internal event OnListUpdatedEventHandler OnListUpdated;
        
        private readonly List<string> _list;
        /// <summary>
        /// Registry suffix to avoid trying to save different types of files in the same key section
        /// </summary>
        private readonly string _identifier;
        private readonly int _maximumFiles;

        /// <summary>
        /// Rebuilt on each access from the trimmed company and product names plus the identifier
        /// suffix, so trackers with different suffixes read and write separate keys.
        /// </summary>
        private string _path { get { return @"Software\" + Application.CompanyName.Trim() + @"\" + Application.ProductName.Trim() + _identifier; } }

        
        private static string FileCode(int pIndex)
        {

            // The value name is the configured prefix plus a two-digit index, so index 3 gives the
            // prefix followed by "03".
            return Properties.Settings.Default.REGISTRY_FilePrefix + pIndex.ToString("00");
        }

        public MRUTracker(string pIdentifier, int pMaximumFiles)
        {
            _list = new List<string>();
            _identifier = pIdentifier;
            _maximumFiles = pMaximumFiles;
            LoadList();
        }
        private void DeleteLast()
        {
            if (_list.Count < 1) return;
            _list.RemoveAt(_list.Count - 1);
        }
        internal void ClearList(bool pAndSave)
        {
            _list.Clear();
            if (OnListUpdated != null)
            {
                OnListUpdated();
            }
            if (pAndSave) 
                SaveList();
             
        }
        internal void AddEntry(string pFileName, bool pAtTheEnd, bool pAndSave)
        {
            // A duplicate is removed first, so adding a path again moves it instead of listing it
            // twice; when pAndSave is set, that removal also saves and raises the event before the
            // add does.
            if (_list.Contains(pFileName))
            {
                RemoveEntry(pFileName, pAndSave);
            }
            if (ListNearlyFull)
            {
                DeleteLast();
            }
            if (pAtTheEnd)
            {
                _list.Add(pFileName);
            }
            else
            {
                _list.Insert(0, pFileName);
            }
            if (OnListUpdated != null)
            {
                OnListUpdated();
            }
            if (pAndSave) 
                SaveList();
             
        }
        internal void RemoveEntry(string pFileName, bool pAndSave)
        {
            bool changed = false;
            while (_list.Contains(pFileName))
            {
                _list.Remove(pFileName);
                changed = true;
            }
            if (changed && (OnListUpdated != null)) OnListUpdated();
            if (pAndSave) SaveList();
        }
        internal void LoadList()
        {
            //failsafe
            _list.Clear();
            RegistryKey r = Registry.CurrentUser.OpenSubKey(_path);

            //empty list
            if (r == null)
                return;

            for (int i = 0; i < _maximumFiles; i++)
            {
                string Key = FileCode(i);
                string File = (string)r.GetValue(Key,string.Empty);

                //not existing, failsafe
                if ((string.IsNullOrEmpty(File)) || (!System.IO.File.Exists(File)))
                {
                    // Values are read in index order, so one gap or missing file ends loading and
                    // every later value is ignored.
                    break;
                }
                // Appends without saving, which keeps the stored order; AddEntry still raises
                // OnListUpdated once for each loaded entry.
                AddEntry(File, true, false);
            }
            r.Close();
        }

        internal void SaveList()
        {
            RegistryKey r = Registry.CurrentUser.CreateSubKey(_path);

            if (r == null) return;

            for (int i = 0; i < _maximumFiles; i++)
            {
                // Every slot up to the cap is deleted first, with missing values ignored, so
                // values from an earlier, longer list do not remain past the new count.
                r.DeleteValue(FileCode(i), false);
            }

            for (int i = 0; i < _list.Count; i++)
            {
                r.SetValue(FileCode(i), _list[i]);
            }
            r.Close();
        }
        internal static void ClearRegistry()
        {
            // Deletes the whole company key tree, which removes every tracker's stored list, not
            // only this instance's key.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + Application.CompanyName.Trim(), false);
        }
    }
}
