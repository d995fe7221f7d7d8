// A plain stand-in for Revit (RevitAPI): an in-memory project document. It holds its elements by id and
// records each change made inside the open transaction, so that a rollback can undo it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly ApplicationServices.Application application;
        private SortedDictionary<int, Element> elements = new SortedDictionary<int, Element>();
        private int nextId = 1;
        private ElementId activeViewId;

        internal Transaction openTransaction;
        internal readonly List<Action> undoLog = new List<Action>();
        /// <summary>Counts changes to the element table, so that an iterator notices them.</summary>
        internal int elementTableVersion;

        /// <summary>A new project: the five categories, a view, and a basic wall type per name given.</summary>
        internal Document(ApplicationServices.Application application, IEnumerable<string> wallTypeNames)
        {
            this.application = application;
            Settings = new Settings();
            ParameterBindings = new BindingMap(this);
            Create = new Creation.Document(this);
            activeViewId = Insert(new View()).Id;
            foreach (string name in wallTypeNames)
                Insert(new WallType(name, WallKind.Basic));
        }

        public Settings Settings { get; private set; }
        public BindingMap ParameterBindings { get; private set; }
        public Creation.Document Create { get; private set; }
        public View ActiveView { get { return (View)GetElement(activeViewId); } }
        /// <summary>The file the document was last saved to; empty before the first SaveAs.</summary>
        public string PathName { get; private set; } = "";

        public WallTypeSet WallTypes { get { return new WallTypeSet(elements.Values.OfType<WallType>()); } }

        internal IEnumerable<Element> Elements { get { return elements.Values; } }

        /// <summary>The element with that id, or null.</summary>
        public Element GetElement(ElementId id)
        {
            Element element;
            return id != null && elements.TryGetValue(id.IntegerValue, out element) ? element : null;
        }

        public Element GetElement(Reference reference) { return GetElement(reference.ElementId); }

        /// <summary>Deletes the element and the doors and windows it hosts; returns the ids deleted.</summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            if (GetElement(elementId) == null)
                throw new ArgumentException("The element " + elementId + " does not exist in the document.");
            List<Element> doomed = new List<Element> { GetElement(elementId) };
            doomed.AddRange(elements.Values.OfType<FamilyInstance>().Where(fi => fi.HostId == elementId));
            foreach (Element element in doomed)
                Remove(element);
            return doomed.Select(e => e.Id).ToList();
        }

        public ICollection<ElementId> Delete(Element element) { return Delete(element.Id); }

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            foreach (ElementId id in elementIds)
                if (GetElement(id) == null)
                    throw new ArgumentException("The element " + id + " does not exist in the document.");
            List<ElementId> deleted = new List<ElementId>();
            foreach (ElementId id in elementIds)
                if (GetElement(id) != null)
                    deleted.AddRange(Delete(id));
            return deleted;
        }

        // The stand-in keeps no derived geometry, so there is nothing to regenerate or join.
        public void Regenerate() { }
        public void AutoJoinElements() { }

        /// <summary>
        /// Loads one type of a family file. The stand-in reads a family file as text: the first line names the
        /// category (Doors, Windows or Columns), each further line a type. The family is named after the file.
        /// False when the file, its category or the type is missing.
        /// </summary>
        public bool LoadFamilySymbol(string filename, string symbolName, out FamilySymbol symbol)
        {
            symbol = null;
            if (!File.Exists(filename))
                return false;
            string[] lines = File.ReadAllLines(filename).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            Category category = lines.Length == 0 ? null : Settings.Categories[lines[0]];
            if (category == null || !lines.Skip(1).Contains(symbolName))
                return false;
            string familyName = filename.Substring(filename.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            familyName = Path.GetFileNameWithoutExtension(familyName);

            Family family = elements.Values.OfType<Family>().FirstOrDefault(f => f.Name == familyName)
                ?? Add(new Family(familyName, category.BuiltInCategory));
            symbol = elements.Values.OfType<FamilySymbol>().FirstOrDefault(s => s.Family == family && s.Name == symbolName)
                ?? Add(new FamilySymbol(family.Id, symbolName));
            return true;
        }

        /// <summary>
        /// Saves a copy that Application.OpenDocumentFile and UIApplication.OpenAndActivateDocument reopen, and
        /// writes a listing of the elements to the file.
        /// </summary>
        public void SaveAs(string filepath, SaveAsOptions options)
        {
            string path = Path.GetFullPath(filepath);
            if (File.Exists(path) && !options.OverwriteExistingFile)
                throw new InvalidOperationException("The file " + path + " already exists.");
            File.WriteAllLines(path, elements.Values.Select(e => e.Id + "\t" + e.GetType().Name + "\t" + e.Name));
            PathName = path;
            application.saved[path] = CopyTo(application);
        }

        public bool Close()
        {
            return true;
        }

        internal Document CopyTo(ApplicationServices.Application target)
        {
            Document copy = new Document(target, new string[0]);
            copy.elements = new SortedDictionary<int, Element>();
            foreach (Element element in elements.Values)
                copy.elements[element.Id.IntegerValue] = element.CopyTo(copy);
            copy.nextId = nextId;
            copy.activeViewId = activeViewId;
            copy.ParameterBindings = ParameterBindings.CopyTo(copy);
            copy.PathName = PathName;
            return copy;
        }

        /// <summary>Adds a new element inside the open transaction.</summary>
        internal T Add<T>(T element) where T : Element
        {
            Changed(() => { elements.Remove(element.Id.IntegerValue); elementTableVersion++; });
            return Insert(element);
        }

        private T Insert<T>(T element) where T : Element
        {
            element.Document = this;
            element.Id = new ElementId(nextId++);
            elements[element.Id.IntegerValue] = element;
            elementTableVersion++;
            return element;
        }

        private void Remove(Element element)
        {
            Changed(() => { elements[element.Id.IntegerValue] = element; elementTableVersion++; });
            elements.Remove(element.Id.IntegerValue);
            elementTableVersion++;
        }

        /// <summary>Records how to undo a change; a document can only be changed inside a transaction.</summary>
        internal void Changed(Action undo)
        {
            if (openTransaction == null)
                throw new InvalidOperationException("Attempt to modify the model outside of a transaction.");
            undoLog.Add(undo);
        }

        internal void UndoTo(int mark)
        {
            for (int i = undoLog.Count - 1; i >= mark; i--)
                undoLog[i]();
            undoLog.RemoveRange(mark, undoLog.Count - mark);
        }
    }

    public class SaveAsOptions
    {
        public bool OverwriteExistingFile { get; set; }
    }
}
