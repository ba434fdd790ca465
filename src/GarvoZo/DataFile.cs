using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace GarvoZo
{
    /// <summary>
    /// The rota data file: its templates by name and its weeks by Monday, saved as one binary
    /// serialized object.
    /// </summary>
    [Serializable]
    public class DataFile : IModifiable
    {
        /// <summary>
        /// Which templates an import copies: all of them, a taken name getting a free one, or
        /// only those whose names are not taken yet.
        /// </summary>
        public enum CopyThose
        {
            All,
            OnlyNew
        }

        public readonly DateTime FirstMonday;
        internal Dictionary<string, Template> _templates = new Dictionary<string, Template>();
        internal SortedDictionary<DateTime, Rota> _rotas = new SortedDictionary<DateTime, Rota>();

        [NonSerialized]
        string _fileName;
        [NonSerialized]
        bool _modified;
        [field: NonSerialized]
        public event Sheet.OnModifiedChangedEventHandler OnModifiedChanged;
        [field: NonSerialized]
        public event Sheet.OnLeavingModifiedEntityEventHandler OnLeavingModifiedEntity;

        public DataFile(DateTime pFirstMonday)
        {
            FirstMonday = pFirstMonday.MondayOfThatWeek();
        }

        public string FileName { get { return _fileName; } }
        public string FileNameNoPath { get { return Path.GetFileName(_fileName); } }

        IEnumerable<Sheet> Sheets { get { return _templates.Values.Cast<Sheet>().Concat(_rotas.Values); } }

        /// <summary>
        /// Any change to one of the file's sheets makes the file modified; clearing it clears
        /// theirs.
        /// </summary>
        public bool Modified
        {
            get { return _modified; }
            set
            {
                if (!value) foreach (Sheet sheet in Sheets) sheet.Modified = false;
                if (value == _modified) return;
                _modified = value;
                if (OnModifiedChanged != null) OnModifiedChanged(value);
            }
        }

        void Watch(Sheet pSheet)
        {
            pSheet.OnModifiedChanged += _value => { if (_value) Modified = true; };
        }

        public bool OKLeaving()
        {
            if (!Modified) return true;
            return OnLeavingModifiedEntity == null || OnLeavingModifiedEntity();
        }

        /// <summary>
        /// Writes the file to the stream and closes it; a file stream's name becomes the file's.
        /// </summary>
        public void SaveTo(Stream pStream)
        {
            FileStream file = pStream as FileStream;
            using (pStream) new BinaryFormatter().Serialize(pStream, this);
            if (file != null) _fileName = file.Name;
            Modified = false;
        }

        /// <summary>
        /// Never throws: a file that cannot be read gives its exception and no DataFile.
        /// </summary>
        public static KeyValuePair<Exception, DataFile> LoadFrom(string pFileName)
        {
            try
            {
                using (FileStream stream = File.OpenRead(pFileName))
                {
                    DataFile file = (DataFile)new BinaryFormatter().Deserialize(stream);
                    file._fileName = pFileName;
                    return new KeyValuePair<Exception, DataFile>(null, file);
                }
            }
            catch (Exception ex)
            {
                return new KeyValuePair<Exception, DataFile>(ex, null);
            }
        }

        /// <summary>
        /// Restores what is not saved: the parents of cells and shifts, the popular-shift
        /// trackers, and each week's working hours from its template.
        /// </summary>
        public void SetParentsAndWorkingHours()
        {
            foreach (Template template in _templates.Values)
            {
                template.SetParent(template);
                template.ResetTracker();
                Watch(template);
            }
            foreach (Rota rota in _rotas.Values)
            {
                Template template;
                _templates.TryGetValue(rota.TemplateName ?? string.Empty, out template);
                rota.SetTemplate(rota.TemplateName, template != null ? template.WorkingHours : Template.DefaultHours);
                rota.SetParent(rota);
                rota.ResetTracker();
                Watch(rota);
            }
        }

        /// <summary>
        /// Adds a week to the file, or puts it in place of the one it had for that Monday.
        /// </summary>
        internal void AddRota(Rota pRota)
        {
            _rotas[pRota.Monday] = pRota;
            Watch(pRota);
            Modified = true;
        }

        /// <summary>
        /// The weeks to offer: the file's own, and empty ones from CALENDAR_PaddingBackwards weeks
        /// before this week (but not before the file's first) to CALENDAR_PaddingAhead weeks after
        /// the last week with a rota, or after this week.
        /// </summary>
        internal List<Rota> GetCalendar()
        {
            DateTime thisMonday = DateTime.Today.MondayOfThatWeek();
            DateTime first = thisMonday.AddDays(-7 * Settings.Default.CALENDAR_PaddingBackwards);
            if (first < FirstMonday) first = FirstMonday;
            DateTime last = new[] { thisMonday, FirstMonday }.Concat(_rotas.Keys).Max().AddDays(7 * Settings.Default.CALENDAR_PaddingAhead);
            if (_rotas.Count > 0 && _rotas.Keys.First() < first) first = _rotas.Keys.First();
            List<Rota> weeks = new List<Rota>();
            for (DateTime monday = first; monday <= last; monday = monday.AddDays(7))
            {
                Rota rota;
                weeks.Add(_rotas.TryGetValue(monday, out rota) ? rota : Rota.GetEmpty(monday));
            }
            return weeks;
        }

        internal void AddTemplate(Template pTemplate)
        {
            _templates.Add(pTemplate.Name, pTemplate);
            Watch(pTemplate);
            Modified = true;
        }

        internal void RemoveTemplate(string pName)
        {
            _templates.Remove(pName);
            Modified = true;
        }

        /// <summary>
        /// Asks what to do with an imported template whose name is taken: the name to store it
        /// under (its own name modifies the existing template), or null to leave it out.
        /// </summary>
        internal delegate string TemplateNameTakenEventHandler(Template pImported);
        internal static TemplateNameTakenEventHandler OnTemplateNameTaken;

        public Template GetTemplateCopy(string pName)
        {
            return _templates[pName].DeepCopy();
        }

        /// <summary>
        /// The name with the first number that makes it free.
        /// </summary>
        internal string FreeTemplateName(string pName)
        {
            byte number = 1;
            while (_templates.ContainsKey(Template.SuggestAlternativeName(pName, number))) number++;
            return Template.SuggestAlternativeName(pName, number);
        }

        /// <summary>
        /// Copies templates from another rota file; throws when that file cannot be read. A taken
        /// name is settled by OnTemplateNameTaken, or without it by a free name.
        /// </summary>
        public void ImportTemplates(string pFileName, CopyThose pWhich)
        {
            KeyValuePair<Exception, DataFile> source = LoadFrom(pFileName);
            if (source.Key != null) throw source.Key;
            foreach (Template template in source.Value._templates.Values)
            {
                string name = template.Name;
                if (_templates.ContainsKey(name))
                {
                    if (pWhich == CopyThose.OnlyNew) continue;
                    name = OnTemplateNameTaken != null ? OnTemplateNameTaken(template) : FreeTemplateName(name);
                    if (name == null) continue;
                }
                Template target;
                if (_templates.TryGetValue(name, out target))
                {
                    Array.Copy(template.WorkingHours, target.WorkingHours, target.WorkingHours.Length);
                    target.Cells = template.Cells;
                }
                else
                {
                    target = template;
                    target.Name = name;
                    _templates.Add(name, target);
                    Watch(target);
                }
                target.SetParent(target);
                target.ResetTracker();
                target.Modified = true;
                Modified = true;
            }
        }
    }
}
