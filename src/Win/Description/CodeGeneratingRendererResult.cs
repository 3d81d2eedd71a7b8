/*
 * Collects the output of one code-generation run in a single mutable object. It holds text
 * fragments keyed by container id, import managers keyed by id, pieces of extra files keyed by
 * file name, a set of package names, named strings and description fields. Each Add method appends
 * under its key and creates the list on first use, so repeated adds for one key are kept in call
 * order and later joined by GetContentForKey or GetNewFileContent. Decollide and GetAutoName each
 * keep their own per-name counter, so their numbered names stay unique only while the same
 * instance is used for the whole run.
 */
namespace Infragistics.Win.Description
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class CodeGeneratingRendererResult
    {
        
        /// <summary>
        /// Returns the live list, so bindings added later through TrackBinding also show up through
        /// a reference taken earlier.
        /// </summary>
        internal System.Collections.Generic.List<Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo> TrackedBindings
        {
            get
            {
                return _trackedBindings;
            }
        }
        
        /// <summary>
        /// The setter is internal, so outside callers can read the target platform but cannot
        /// change it.
        /// </summary>
        public Infragistics.Win.Description.CodeGenerationTargetPlatforms Platform
        {
            get;
            internal set;
        }
        
        public Infragistics.Win.Description.CodeGenerationRendererOptions GenerationOptions
        {
            get;
            internal set;
        }
        
        /// <summary>
        /// The store is a HashSet, so adding the same package name twice keeps only one copy.
        /// </summary>
        public void AddPackageRef(string package)
        {
            _packageRefs.Add(package);
        }
        
        /// <summary>
        /// Appends res to the list for id and creates that list on first use. A null id throws
        /// because dictionary keys cannot be null. GetContentForKey later joins the list in the
        /// order of these calls.
        /// </summary>
        public void AddContainerResult(string id, string res)
        {
            if ( !_containerResults.ContainsKey(id))
            {
                _containerResults.Add(id, new System.Collections.Generic.List<string>());
            }
            _containerResults[id].Add(res);
        }
        
        /// <summary>
        /// Uses the same append-per-key pattern as AddContainerResult, but keeps the import
        /// managers as objects so they can be read back as a list or an array.
        /// </summary>
        public void AddImportResult(string id, Infragistics.Win.Description.CodeGeneratingImportManager imp)
        {
            if ( !_importResults.ContainsKey(id))
            {
                _importResults.Add(id, new System.Collections.Generic.List<Infragistics.Win.Description.CodeGeneratingImportManager>());
            }
            _importResults[id].Add(imp);
        }
        
        /// <summary>
        /// Each call for the same file name adds one more piece, and GetNewFileContent joins the
        /// pieces in call order.
        /// </summary>
        public void AddContainerNewFileResult(string fileName, string content)
        {
            if ( !_containerNewFileResults.ContainsKey(fileName))
            {
                _containerNewFileResults.Add(fileName, new System.Collections.Generic.List<string>());
            }
            _containerNewFileResults[fileName].Add(content);
        }
        
        /// <summary>
        /// Copies the set into a new array, so changing the array leaves the stored packages alone;
        /// the order follows HashSet enumeration, which is not guaranteed to match insertion order.
        /// </summary>
        public string[] GetPackages()
        {
            System.Collections.Generic.List<string> strRefs = new System.Collections.Generic.List<string>();
            foreach (string str in this._packageRefs)
            {
                strRefs.Add(str);
            }
            return strRefs.ToArray();
        }
        
        /// <summary>
        /// Lists every id that received container results, including the fixed keys such as
        /// bindingFields that CodeGenerationContainer.Emit adds.
        /// </summary>
        public string[] GetKeys()
        {
            System.Collections.Generic.List<string> strings = new System.Collections.Generic.List<string>();
            foreach (string str in this._containerResults.Keys)
            {
                strings.Add(str);
            }
            return strings.ToArray();
        }
        
        public string[] GetImportsKeys()
        {
            System.Collections.Generic.List<string> strings = new System.Collections.Generic.List<string>();
            foreach (string str in this._importResults.Keys)
            {
                strings.Add(str);
            }
            return strings.ToArray();
        }
        
        /// <summary>
        /// An unknown id gives an empty string instead of throwing.
        /// </summary>
        public string GetContentForKey(string id)
        {
            if ( !_containerResults.ContainsKey(id))
            {
                return "";
            }
            System.Collections.Generic.List<string> reses = _containerResults[id];
            // A single fragment is returned as it is, without going through the concatenation
            // loop.
            if (reses.Count == 1)
            {
                return reses[0];
            }
            // Several fragments are joined with no separator in the order they were added; adding
            // "a" and then "b" gives "ab".
            string str = "";
            foreach (string res in reses)
            {
                str += res;
            }
            return str;
        }
        
        /// <summary>
        /// Returns null, not an empty list, for an unknown key. Otherwise it returns the stored
        /// list itself, so changes to that list change this result.
        /// </summary>
        internal System.Collections.Generic.List<Infragistics.Win.Description.CodeGeneratingImportManager> GetImportsForKey(string key)
        {
            if ( !_importResults.ContainsKey(key))
            {
                return null;
            }
            return _importResults[key];
        }
        
        /// <summary>
        /// Passes the null through for an unknown key; otherwise it returns a copy of the list as
        /// an array.
        /// </summary>
        public Infragistics.Win.Description.CodeGeneratingImportManager[] GetImportsArrayForKey(string key)
        {
            System.Collections.Generic.List<Infragistics.Win.Description.CodeGeneratingImportManager> qres = this.GetImportsForKey(key);
            if (qres == null)
            {
                return null;
            }
            return qres.ToArray();
        }
        
        /// <summary>
        /// Each call gives a fresh numbered name: the first call for "item" returns "item1" and the
        /// next returns "item2". The incremented counter is stored before returning, so the next
        /// call sees it.
        /// </summary>
        internal string Decollide(string anonName)
        {
            if ( !this._anon.ContainsKey(anonName))
            {
                this._anon[anonName] = 1;
            }
            int c = this._anon[anonName];
            string name = anonName + c;
            this._anon[anonName] = c + 1;
            return name;
        }
        
        internal void TrackBinding(Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo val)
        {
            this._trackedBindings.Add(val);
        }
        
        /// <summary>
        /// Returns a new list of file names, so changing it does not affect the stored results.
        /// </summary>
        public System.Collections.Generic.List<string> GetNewFiles()
        {
            System.Collections.Generic.List<string> strRefs = new System.Collections.Generic.List<string>();
            foreach (string str in this._containerNewFileResults.Keys)
            {
                strRefs.Add(str);
            }
            return strRefs;
        }
        
        /// <summary>
        /// Unlike GetContentForKey, an unknown file name throws KeyNotFoundException, so pass only
        /// names returned by GetNewFiles.
        /// </summary>
        public string GetNewFileContent(string newFile)
        {
            System.Collections.Generic.List<string> reses = _containerNewFileResults[newFile];
            string content = "";
            foreach (string res in reses)
            {
                content += res;
            }
            return content;
        }
        
        /// <summary>
        /// Filled by TrackBinding and read through TrackedBindings.
        /// </summary>
        private System.Collections.Generic.List<Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo> _trackedBindings = new System.Collections.Generic.List<Infragistics.Win.Description.CodeGenerationItemBuilderPropertyInfo>();
        
        /// <summary>
        /// Maps a container id to its fragments in add order; GetKeys and GetContentForKey read it.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> _containerResults = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
        
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Infragistics.Win.Description.CodeGeneratingImportManager>> _importResults = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Infragistics.Win.Description.CodeGeneratingImportManager>>();
        
        /// <summary>
        /// Maps a file name to the content pieces of an extra file, kept apart from the container
        /// results.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> _containerNewFileResults = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
        
        private System.Collections.Generic.HashSet<string> _packageRefs = new System.Collections.Generic.HashSet<string>();
        
        /// <summary>
        /// Holds the next suffix for each base name used by Decollide; it is separate from
        /// _autoNameCounts, and each method counts on its own.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> _anon = new System.Collections.Generic.Dictionary<string, int>();
        
        /// <summary>
        /// Assigning through the indexer replaces any earlier value for the key instead of
        /// throwing.
        /// </summary>
        public void DefineString(string key, string value)
        {
            this._strings[key] = value;
        }
        
        public string[] GetStringNames()
        {
            System.Collections.Generic.List<string> strings = new System.Collections.Generic.List<string>();
            foreach (string s in this._strings.Keys)
            {
                strings.Add(s);
            }
            return strings.ToArray();
        }
        
        /// <summary>
        /// A key never passed to DefineString throws KeyNotFoundException; GetStringNames lists the
        /// keys that are valid.
        /// </summary>
        public string GetString(string key)
        {
            return this._strings[key];
        }
        
        private System.Collections.Generic.Dictionary<string, string> _strings = new System.Collections.Generic.Dictionary<string, string>();
        
        /// <summary>
        /// Overwrites any field already recorded for name.
        /// </summary>
        public void TrackDescriptionField(string name, string field)
        {
            this._descriptionFields[name] = field;
        }
        
        public bool HasDescription(string name)
        {
            return this._descriptionFields.ContainsKey(name);
        }
        
        /// <summary>
        /// An unknown name throws, so check it with HasDescription first.
        /// </summary>
        public string GetDescriptionField(string name)
        {
            return this._descriptionFields[name];
        }
        
        private System.Collections.Generic.Dictionary<string, string> _descriptionFields = new System.Collections.Generic.Dictionary<string, string>();
        
        /// <summary>
        /// Counts names per type starting at 1: the first call for "Series" returns "Series1" and
        /// the second returns "Series2". The new count is stored before returning, so each call
        /// sees the one before it.
        /// </summary>
        internal string GetAutoName(string typeName)
        {
            int nameCount = 0;
            if ( !this._autoNameCounts.ContainsKey(typeName))
            {
                this._autoNameCounts.Add(typeName, nameCount);
            }
            else
            {
                nameCount = this._autoNameCounts[typeName];
            }
            nameCount = nameCount + 1;
            this._autoNameCounts[typeName] = nameCount;
            return typeName + nameCount;
        }
        
        private System.Collections.Generic.Dictionary<string, int> _autoNameCounts = new System.Collections.Generic.Dictionary<string, int>();
    }
}
