// A plain stand-in for Revit (RevitAPI): parameters, the shared-parameter file and the document's binding map.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>A parameter of one element; its value is kept in the element.</summary>
    public class Parameter
    {
        private readonly Element element;
        private readonly string key;
        private readonly StorageType storage;

        internal Parameter(Element element, string key, StorageType storage)
        {
            this.element = element;
            this.key = key;
            this.storage = storage;
        }

        // Each Set stores the value when it fits the parameter's storage type and returns false otherwise.
        public bool Set(int value) { return Store(StorageType.Integer, value); }
        public bool Set(double value) { return Store(StorageType.Double, value); }
        public bool Set(string value) { return Store(StorageType.String, value); }
        public bool Set(ElementId value) { return Store(StorageType.ElementId, value); }

        public int AsInteger() { return storage == StorageType.Integer ? (int)(element.GetValue(key) ?? 0) : 0; }

        private bool Store(StorageType type, object value)
        {
            if (type != storage)
                return false;
            element.SetValue(key, value);
            return true;
        }
    }

    public class Definition
    {
        internal Definition(string name, ParameterType type) { Name = name; ParameterType = type; }
        public string Name { get; private set; }
        public ParameterType ParameterType { get; private set; }
    }

    /// <summary>
    /// The shared-parameter file named by Application.SharedParametersFilename. Every group or definition
    /// created is written to the file at once, one tab-separated line each.
    /// </summary>
    public class DefinitionFile
    {
        private readonly string path;

        internal DefinitionFile(string path)
        {
            this.path = path;
            Groups = new DefinitionGroups(this);
            Dictionary<string, DefinitionGroup> byId = new Dictionary<string, DefinitionGroup>();
            // PARAM lines here hold only name, data type and group number. Revit's own shared
            // parameter files begin each PARAM line with a GUID and add further columns, so they
            // don't fit this layout.
            foreach (string line in File.ReadAllLines(path))
            {
                string[] cells = line.Split('\t');
                if (cells[0] == "GROUP")
                    byId[cells[1]] = Groups.Add(cells[2]);
                else if (cells[0] == "PARAM")
                    byId[cells[3]].Definitions.Add(cells[1], (ParameterType)Enum.Parse(typeof(ParameterType), cells[2]));
            }
        }

        public DefinitionGroups Groups { get; private set; }

        internal void Save()
        {
            List<string> lines = new List<string> { "# Shared parameter file (Revit stand-in)", "*GROUP\tID\tNAME" };
            for (int i = 0; i < Groups.groups.Count; i++)
                lines.Add("GROUP\t" + (i + 1) + "\t" + Groups.groups[i].Name);
            lines.Add("*PARAM\tNAME\tDATATYPE\tGROUP");
            for (int i = 0; i < Groups.groups.Count; i++)
                foreach (Definition definition in Groups.groups[i].Definitions.definitions)
                    lines.Add("PARAM\t" + definition.Name + "\t" + definition.ParameterType + "\t" + (i + 1));
            File.WriteAllLines(path, lines);
        }
    }

    public class DefinitionGroups
    {
        private readonly DefinitionFile file;
        internal readonly List<DefinitionGroup> groups = new List<DefinitionGroup>();

        internal DefinitionGroups(DefinitionFile file) { this.file = file; }

        /// <summary>The group of that name, or null.</summary>
        public DefinitionGroup this[string name] { get { return groups.FirstOrDefault(g => g.Name == name); } }

        public DefinitionGroup Create(string name)
        {
            DefinitionGroup group = Add(name);
            file.Save();
            return group;
        }

        internal DefinitionGroup Add(string name)
        {
            DefinitionGroup group = new DefinitionGroup(name, file);
            groups.Add(group);
            return group;
        }
    }

    public class DefinitionGroup
    {
        internal DefinitionGroup(string name, DefinitionFile file) { Name = name; Definitions = new Definitions(file); }
        public string Name { get; private set; }
        public Definitions Definitions { get; private set; }
    }

    public class Definitions
    {
        private readonly DefinitionFile file;
        internal readonly List<Definition> definitions = new List<Definition>();

        internal Definitions(DefinitionFile file) { this.file = file; }

        /// <summary>The definition of that name, or null.</summary>
        public Definition this[string name] { get { return definitions.FirstOrDefault(d => d.Name == name); } }

        public Definition Create(string name, ParameterType type)
        {
            Definition definition = Add(name, type);
            file.Save();
            return definition;
        }

        internal Definition Add(string name, ParameterType type)
        {
            Definition definition = new Definition(name, type);
            definitions.Add(definition);
            return definition;
        }
    }

    public abstract class Binding { }

    public class InstanceBinding : Binding
    {
        internal InstanceBinding(CategorySet categories) { Categories = categories; }
        public CategorySet Categories { get; private set; }
    }

    /// <summary>The document's parameter bindings; a definition is bound by its name.</summary>
    public class BindingMap
    {
        private readonly Document document;
        private List<KeyValuePair<Definition, InstanceBinding>> bindings = new List<KeyValuePair<Definition, InstanceBinding>>();

        internal BindingMap(Document document) { this.document = document; }

        /// <summary>Binds the definition; false when a definition of that name is bound already.</summary>
        public bool Insert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            if (bindings.Any(b => b.Key.Name == key.Name))
                return false;
            List<KeyValuePair<Definition, InstanceBinding>> old = bindings;
            document.Changed(() => bindings = old);
            bindings = new List<KeyValuePair<Definition, InstanceBinding>>(bindings);
            bindings.Add(new KeyValuePair<Definition, InstanceBinding>(key, (InstanceBinding)item));
            return true;
        }

        internal Definition Find(string name, Category category)
        {
            return bindings.Where(b => b.Key.Name == name && b.Value.Categories.Contains(category)).Select(b => b.Key).FirstOrDefault();
        }

        internal BindingMap CopyTo(Document document)
        {
            BindingMap copy = new BindingMap(document);
            copy.bindings = bindings;
            return copy;
        }
    }
}
