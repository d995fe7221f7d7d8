// A plain stand-in for Revit (RevitAPI): the application, which makes and reopens documents and reads the
// shared-parameter file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        /// <summary>The documents saved in this session, by full path, as they were when saved.</summary>
        internal readonly Dictionary<string, Document> saved = new Dictionary<string, Document>();

        public Application() { Create = new Creation.Application(); }

        public Creation.Application Create { get; private set; }

        public string SharedParametersFilename { get; set; }

        /// <summary>The shared-parameter file, or null when none is set or the file is missing.</summary>
        public DefinitionFile OpenSharedParameterFile()
        {
            if (SharedParametersFilename == null || !File.Exists(SharedParametersFilename))
                return null;
            return new DefinitionFile(SharedParametersFilename);
        }

        /// <summary>
        /// A new project from the template. The stand-in reads a template as text: each non-empty line names a
        /// basic wall type the project holds. Throws when the template is missing.
        /// </summary>
        public Document NewProjectDocument(string templateFileName)
        {
            if (!File.Exists(templateFileName))
                throw new FileNotFoundException("The template file does not exist.", templateFileName);
            return new Document(this, File.ReadAllLines(templateFileName).Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        /// <summary>A copy of what was saved to that file in this session; throws when nothing was.</summary>
        public Document OpenDocumentFile(string filename)
        {
            Document document;
            if (!saved.TryGetValue(Path.GetFullPath(filename), out document))
                throw new FileNotFoundException("No document was saved to this file.", filename);
            return document.CopyTo(this);
        }
    }
}
