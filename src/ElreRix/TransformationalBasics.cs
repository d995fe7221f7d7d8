using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using UIFramework;
using Autodesk.Revit.UI;
using Autodesk.Windows;


namespace ElreRix
{
    /// <summary>
    /// Base Class for all Commands of the Grammar StartTab
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)] //needs to be false for AddIn Manager (for this command)
    public abstract class TransformationalBasics
    {
        /// <summary>
        /// Shared with every command through the base class; stays unset until getTransformator
        /// finds the loaded GrammarRibbon.
        /// </summary>
        protected ContainerPalladio palContainer;
        protected TransformatorPalladio palTransformator;

        /// <summary>
        /// Searches the RevitAddIn for the correct Container and Transformator instantiations
        /// </summary>
        /// <returns>returns whether or not the objects were found</returns>
        protected bool getTransformator(UIApplication app) 
        {
            // The ribbon application is located by exact type, so a subclass of GrammarRibbon
            // would not match. A fresh TransformatorPalladio is built on each call, while the
            // container comes from the ribbon and is shared between commands.
            foreach (IExternalApplication ea in app.LoadedApplications)
            {
                if (ea.GetType() == typeof(GrammarRibbon))
                {
                    GrammarRibbon gr = ea as GrammarRibbon;
                    palContainer = gr.getContainerPalladio();
                    palTransformator = new TransformatorPalladio(app);
                    return true;
                }
            }
            // Leaves both fields untouched when the ribbon is not loaded.
            return false;
        }

    }
}
