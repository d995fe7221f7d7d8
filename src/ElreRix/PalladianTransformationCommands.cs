using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;

using System.Runtime.InteropServices;

namespace ElreRix
{
    /// <summary>
    /// To add two doors in opposite walls, side by side
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false)]
    public class btAddEastWestDoors : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            getTransformator ( commandData . Application ) ;

	        var transaction = new Transaction ( commandData.Application.ActiveUIDocument.Document , "Add east-west doors" ) ;
	        if ( transaction.Start( ) == TransactionStatus.Started )
	        {
                try  // Execute transaction
                {
	                // Commits whatever transaction the container still has open from an earlier
	                // rule, so that earlier result is kept before another rule becomes active.
	                palContainer . commitTransaction ( ) ;
	                // Returns false when the rule cannot be made active. In that case the code
	                // falls through to the failure dialog and the rollback below.
	                if ( palContainer . setActiveRule ( "addEastWestDoors" ) )
	                {
    	                // The container's transaction is started here and not committed in this
    	                // method. It stays open until the next command calls commitTransaction on
    	                // the container.
    	                palContainer . startTransaction ( ) ;
	                    palContainer . applyMatch ( ) ;
	                    palTransformator . redrawEdges ( palContainer . getModel ( ) ) ;
	                    // The Revit transaction is committed before the options tab is shown or
	                    // hidden, so the tab change is never part of the undoable step.
	                    transaction.Commit ( ) ;

	                    // With more than one match the options tab is shown so the user can pick
	                    // another match. With one match, or none, it is hidden.
	                    if ( palContainer . getNumberOfMatches ( ) > 1 )
	                    {
	                        palContainer . showRuleOptionsTab ( ) ;
	                    }
	                    else
	                    {
	                        palContainer . hideRuleOptionsTab ( ) ;
	                    }

	                    return Result.Succeeded ;
	                }
	            }
	            catch {}  // Report failure
	            TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction.RollBack ( ) ;
	        }
            // Also reached without a dialog when the Revit transaction fails to start.
            return Result.Failed ;
        }

        #endregion
    }

    /// <summary>
    /// To add a single door in the centre of an edge
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false )]
    public class btCentreDoor : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            getTransformator ( commandData . Application ) ;

	        var transaction = new Transaction ( commandData . Application . ActiveUIDocument . Document , "Add north-south centre doors" ) ;
	        if ( transaction . Start ( ) == TransactionStatus . Started )
	        {
                try  // Execute transaction
                {
	                // Commits the container's pending transaction before switching rules, as in
	                // btAddEastWestDoors.
	                palContainer.commitTransaction ( ) ;
	                if ( palContainer.setActiveRule ( "addNorthSouthCentreDoor" ) )
	                {
    	                // Left open after this command returns; the next command's
    	                // commitTransaction closes it.
    	                palContainer.startTransaction ( ) ;
	                    palContainer.applyMatch ( ) ;
	                    palTransformator.redrawEdges ( palContainer.getModel ( ) ) ;

	                    // Committed before the options tab is toggled, so the tab change is
	                    // outside the undoable step.
	                    transaction.Commit ( ) ;

	                    // More than one match shows the options tab for choosing among them;
	                    // otherwise it is hidden.
	                    if ( palContainer.getNumberOfMatches ( ) > 1 )
	                    {
	                        palContainer.showRuleOptionsTab ( ) ;
	                    }
	                    else
	                    {
	                        palContainer.hideRuleOptionsTab ( ) ;
	                    }

	                    return Result.Succeeded ;
	                }
	            }
	            catch {}  // Report failure
	            TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction . RollBack ( ) ;
	        }
            // Also returned, with no dialog, when the Revit transaction fails to start.
            return Result.Failed ;
        }

        #endregion
    }


    /// <summary>
    /// To insert a triple of columns in an off-centre inflection north of the active model
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btAddNorthTrio : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            getTransformator ( commandData . Application ) ;

            // These two calls run before the Revit transaction is opened. They therefore take
            // effect even if Start fails or the trio cannot be added.
            palContainer.commitTransaction ( ) ;
            // The trio is added directly rather than through rule matching, so there are no match
            // options to offer.
            palContainer.hideRuleOptionsTab ( ) ;

	        var transaction = new Transaction ( commandData.Application.ActiveUIDocument.Document , "Add North Trio" ) ;
	        if ( transaction.Start( ) == TransactionStatus.Started )
	        {
	            // true selects the north side; btAddSouthTrio passes false for the south.
	            if ( palContainer.addExternalTrio ( true ) )
	            {
	                palTransformator.redrawEdges ( palContainer.getModel ( ) ) ;

	                transaction.Commit ( ) ;

	                return Result.Succeeded ;
	            }
	            // A false from addExternalTrio leaves the model as it was, and the Revit
	            // transaction is rolled back.
	            TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction . RollBack ( ) ;
	        }

            return Result.Failed ;
        }

        #endregion
    }

    /// <summary>
    /// To insert a triple of columns in an off-centre inflection south of the active model
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btAddSouthTrio : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            getTransformator ( commandData . Application ) ;

            // Runs outside the Revit transaction, so the pending container transaction is
            // committed and the tab hidden even if the command then fails.
            palContainer.commitTransaction ( ) ;
            palContainer.hideRuleOptionsTab ( ) ;

	        var transaction = new Transaction ( commandData.Application.ActiveUIDocument.Document , "Add South Trio" ) ;
	        if ( transaction.Start( ) == TransactionStatus.Started )
	        {
	            // false selects the south side; btAddSouthTrio and btAddNorthTrio differ only in
	            // this argument and the transaction name.
	            if ( palContainer.addExternalTrio ( false ) )
	            {
	                palTransformator.redrawEdges ( palContainer.getModel ( ) ) ;

	                transaction.Commit ( ) ;

	                return Result.Succeeded ;
	            }
	            TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction . RollBack ( ) ;
	        }

            return Result.Failed ;
        }

        #endregion
    }

    /// <summary>
    /// To automatically finish all unfilled openings in the model
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false) ]
    public class btFinishOpenings : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        /// <summary>
        /// To automatically finish all unfilled openings in the model
        /// </summary>
        /// <param name="commandData">Access to Revit application and its documents</param>
        /// <param name="message"> To customizing failure message</param>
        /// <param name="elements">Error elements to highlight when failing</param>
        /// <returns>Result.Succeeded/Failed/Cancelled</returns>
        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            // Sets palContainer and palTransformator, which every following call in this method
            // uses.
            getTransformator ( commandData . Application ) ;

            // Commits any open rule transaction in the container and hides the match options
            // before openings are finished.
            palContainer . commitTransaction ( ) ;
            palContainer . hideRuleOptionsTab ( ) ;

            // No Revit transaction is opened in this method, so finishOpenings handles any
            // document changes it makes itself.
            if ( palContainer . finishOpenings ( ) )
            {
                return Result.Succeeded ;
            }
            else
            {
                // The only failure path here; the shown code attempts no rollback.
                TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
                return Result.Failed ;
            }
        }

        #endregion
    }

    /// <summary>
    /// To Add Random Openings to Ordinary Facades and Sides of a Palladian Grid
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btRandomOpenings : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        /// <summary>
        /// To Add Random Openings to Ordinary Facades and Sides of a Palladian Grid
        /// </summary>
        /// <param name="commandData">Access to Revit application and its documents</param>
        /// <param name="message"> To customizing failure message</param>
        /// <param name="elements">Error elements to highlight when failing</param>
        /// <returns>Result.Succeeded/Failed/Cancelled</returns>
        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            getTransformator ( commandData . Application ) ;

            // Commits the container's pending rule transaction before random openings are placed,
            // and hides match options that no longer apply.
            palContainer.commitTransaction ( ) ;
            palContainer.hideRuleOptionsTab ( ) ;

	        var transaction = new Transaction ( commandData.Application.ActiveUIDocument.Document , "Random Openings" ) ;
	        if ( transaction.Start( ) == TransactionStatus.Started )
	        {
	            // Returns false when no openings can be added; the Revit transaction is then
	            // rolled back.
	            if ( palContainer.randomOpenings ( ) )
	            {
	                // Edges are redrawn inside the same transaction, so the openings and their
	                // drawing are undone together.
	                palTransformator.redrawEdges ( palContainer.getModel ( ) ) ;
	                transaction . Commit ( ) ;
	                return Result.Succeeded ;
	            }
	            TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction . RollBack ( ) ;
	        }

            return Result.Failed ;
        }

        #endregion
    }

    /// <summary>
    /// To invoke design parameters window, whose values are used by algorithm to develop and position geometry
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btParameter : TransformationalBasics, IExternalCommand
    {
        #region Class Members

        /// <summary>
        /// Kept so the Idling handler, which runs after Execute has returned, can reach the active
        /// document.
        /// </summary>
        private ExternalCommandData     cd ;
        /// <summary>
        /// Stored along with cd.
        /// </summary>
        private ElementSet              els ;

        /// <summary>
        /// Set by the window's change event and cleared only after the idle handler has started its
        /// redraw transaction. The flag carries the request from the form event to a point where
        /// Revit allows a transaction.
        /// </summary>
        private bool                    updateRequired = false ;
        /// <summary>
        /// Held as a field so the change handler can close the same window.
        /// </summary>
        frmEditParameters               edtParameters ;

        #endregion

        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            cd = commandData ;
            els = elements ;

	        // This transaction wraps only the setup. It is committed before the user edits
	        // anything, because the window is modeless.
	        var transaction = new Transaction ( commandData . Application . ActiveUIDocument . Document , "Edit Parameters" ) ;
	        if ( transaction . Start ( ) == TransactionStatus . Started )
	        {
	            getTransformator ( commandData.Application ) ;

                // A new window is created on every run of the command.
                edtParameters = new frmEditParameters ( ) ;
                // Show is modeless, so Execute goes on and returns while the window stays open.
                edtParameters . Show () ;
                // Binds the window's properties to the container after the window is shown; edits
                // apply to palContainer directly.
                edtParameters .  setInstanceForProperty ( palContainer ) ;

                    // Subscribe to event that fires when the user makes any change in properties window
                ChangedPropertyHandler propertyChangedHandler = new ChangedPropertyHandler ( OnPropertyChanged ) ;
                // The handler closes the window, so each opening of the window takes one change
                // before the redraw.
                edtParameters . PropertyChanged += propertyChangedHandler ;

                    // Subscribe to response to idle event to update
                UIApplication uiapp = commandData.Application ;
                // Model changes cannot be made from the form's event, so the redraw is deferred to
                // Revit's Idling event, where a transaction can be started.
                uiapp . Idling += new EventHandler < IdlingEventArgs > ( OnIdling ) ;

                // Committed with no model changes of its own; the geometry update happens later in
                // OnIdling.
                transaction.Commit ();

                return Result.Succeeded ;
	        }
	        return Result.Failed ;
        }

        /// <summary>
        /// Closes the window after the first change.
        /// </summary>
        private void OnPropertyChanged ( object sender , EventArgs e)
        {
                // Flag the update for the next idle event and close the parameters window
            updateRequired = true ;
            // Closing here ends editing after one change; the user reopens the command for further
            // edits.
            edtParameters . Close ();
        }

        /// <summary>
        /// Called on every Idling event while subscribed. It does nothing until a change has been
        /// flagged.
        /// </summary>
        private void OnIdling ( object sender , IdlingEventArgs e )
        {
            if ( updateRequired )
            {
                // Reuses the document from the stored command data, so the redraw targets the
                // active document when the idle event runs.
                var transaction = new Transaction ( cd . Application . ActiveUIDocument . Document , "Redraw derivation" ) ;
                // If Start fails the flag stays set, so the redraw is tried again on the next idle
                // event.
                if ( transaction.Start ( ) == TransactionStatus.Started )
                {
                    // The grid is recomputed from the new parameter values first, so the edges
                    // drawn next use the updated positions.
                    palTransformator . updateGrid ( palContainer . getModel ( ) ) ;
                    palTransformator . redrawEdges ( palContainer . getModel ( ) ) ;
                    // Cleared inside the started transaction, so only a redraw that actually ran
                    // resets the request.
                    updateRequired = false ;
                    transaction.Commit ();
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// To redraw the existing Palladian Grid
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btRedraw : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
            // Sets palContainer and palTransformator before any edge work.
            getTransformator ( commandData . Application ) ;

	        var transaction = new Transaction ( commandData.Application.ActiveUIDocument.Document , "Redraw derivation" ) ;
	        if ( transaction.Start( ) == TransactionStatus.Started )
	        {
                // Existing edge elements are removed first, so processAllEdges draws the whole
                // model again rather than adding to what is already there.
                palTransformator . deleteEdgeElements ( ) ;
                // Rebuilds every edge from the container's model. Unlike the other commands it
                // uses processAllEdges instead of redrawEdges.
                palTransformator . processAllEdges ( palContainer . getModel ( ) ) ;

	            // Delete and redraw commit together, so undo restores the old edges in one step.
	            transaction.Commit ( ) ;

	            return Result.Succeeded ;
	        }
	        // Reached only when Start did not succeed.
	        transaction.RollBack();
            return Result.Failed ;
        }

        #endregion

    }

    /// <summary>
    /// To hide tool elements once grid finished
    /// </summary>
    [Transaction ( TransactionMode . Manual ), Regeneration ( RegenerationOption . Manual ), ComVisible ( false  )]
    public class btFinalize : TransformationalBasics, IExternalCommand
    {
        #region IExternalCommand Members Implementation

        public Result Execute ( ExternalCommandData commandData , ref string message , ElementSet elements )
        {
	        var transaction = new Transaction ( commandData . Application . ActiveUIDocument . Document , "Finalize Palladian Derivation" ) ;
	        if ( transaction . Start ( ) == TransactionStatus . Started )
	        {
	            // Here getTransformator is called after the transaction starts, unlike most
	            // commands; it still runs before any use of palContainer.
	            getTransformator ( commandData.Application ) ;

                // Returns false when the design cannot yet be finalised; nothing is hidden in that
                // case.
                if ( palContainer . finalize ( ) )
                {
                    // The view named "Grids" is hidden before the final edge redraw, so both
                    // changes are part of one undoable step.
                    palTransformator . setVisibility ( "Grids" , false ) ;
                    palTransformator . redrawEdges ( palContainer . getModel ( ) ) ; 
                    transaction . Commit ( ) ;
                    return Result . Succeeded ;
                }
                // The transaction is rolled back so a refused finalise leaves the document
                // unchanged.
                TaskDialog . Show ( "Conditions not met" , "The rule cannot be applied." ) ;
	            transaction . RollBack ( ) ;
	        }
            return Result.Failed ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container holds no grid. This is the exact inverse of
    /// IsGridCheck, so at any time exactly one of the two is available.
    /// </summary>
    [ComVisible ( false)]
    public class IsEmptyCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            // Every availability check calls getTransformator first, because palContainer is used
            // straight after.
            getTransformator ( applicationData ) ;
            return ! palContainer . isGrid ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container holds a grid; the inverse of IsEmptyCheck.
    /// </summary>
    [ComVisible ( false)]
    public class IsGridCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . isGrid ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container is in its layout state.
    /// </summary>
    [ComVisible ( false)]
    public class IsLayoutCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . isLayout ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when the container reports a collapsable X edge.
    /// </summary>
    [ComVisible ( false)]
    public class hasCollapsableXEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasCollapsableXEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when the container reports a collapsable Y edge.
    /// </summary>
    [ComVisible ( false)]
    public class hasCollapsableYEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasCollapsableYEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when the container reports a collapsable Y centre edge.
    /// </summary>
    [ComVisible ( false)]
    public class hasCollapsableYCentreEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasCollapsableYCentreEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when canDoISpace returns true.
    /// </summary>
    [ComVisible ( false)]
    public class ISpaceCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . canDoISpace ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when canDoTSpace returns true.
    /// </summary>
    [ComVisible ( false)]
    public class TSpaceCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . canDoTSpace ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when canDoPlusSpace returns true.
    /// </summary>
    [ComVisible ( false)]
    public class PlusSpaceCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . canDoPlusSpace ( );
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container is in its realign state.
    /// </summary>
    [ComVisible ( false)]
    public class IsRealignCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . isRealign ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when a realignable X edge exists.
    /// </summary>
    [ComVisible ( false)]
    public class hasRealignableXEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasRealignableXEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when a realignable Y edge exists.
    /// </summary>
    [ComVisible ( false)]
    public class hasRealignableYEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasRealignableYEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only when a realignable Y centre edge exists.
    /// </summary>
    [ComVisible ( false)]
    public class hasRealignableYCentreEdgeCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasRealignableYCentreEdge ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container is in its extensions state.
    /// </summary>
    [ComVisible ( false)]
    public class IsExtensionsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isExtensions ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// The boolean selects the side throughout these checks: false for south, true for north.
    /// </summary>
    [ComVisible ( false)]
    public class IsPotentialEntranceToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPotentialEntrance ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart of IsPotentialEntranceToSouthCheck.
    /// </summary>
    [ComVisible ( false )]
    public class IsPotentialEntranceToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPotentialEntrance ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// A portico is offered on the south side only if that side has no inflection yet, so the two
    /// cannot be combined on one side.
    /// </summary>
    [ComVisible ( false)]
    public class IsPotentialPorticoToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return  palContainer . isPotentialPortico ( false ) && ! palContainer . hasInflection ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart; the portico and an inflection exclude each other on the north side too.
    /// </summary>
    [ComVisible ( false)]
    public class IsPotentialPorticoToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return  palContainer . isPotentialPortico ( true ) && ! palContainer . hasInflection ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// Depends only on isPotentialLoggia for the south side, with no inflection test.
    /// </summary>
    [ComVisible ( false)]
    public class IsPotentialLoggiaToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPotentialLoggia ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart of IsPotentialLoggiaToSouthCheck.
    /// </summary>
    [ComVisible ( false)]
    public class IsPotentialLoggiaToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPotentialLoggia ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// An inflection needs the extensions state, no portico on that side and no inflection already
    /// there. Adding one then disables the portico check for that side.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForInflectionToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return  palContainer . isExtensions ( ) && ! palContainer . isPortico ( false ) && ! palContainer . hasInflection ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart; same three conditions with true.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForInflectionToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return  palContainer . isExtensions ( ) && ! palContainer . isPortico ( true ) && ! palContainer . hasInflection ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// A colonnade needs a portico that has neither side walls nor front columns yet.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForColonnadeToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPortico ( false ) && ! palContainer . hasSideWalls ( false ) && ! palContainer . hasFrontColumns ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart of IsReadyForColonnadeToSouthCheck.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForColonnadeToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPortico ( true ) && ! palContainer . hasSideWalls ( true ) && ! palContainer . hasFrontColumns ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// Side walls need a portico with no side walls or side columns yet. Adding side walls then
    /// disables the colonnade check, which requires no side walls.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForSideWallsToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPortico ( false ) && ! palContainer . hasSideWalls ( false ) && ! palContainer . hasSideColumns ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart of IsReadyForSideWallsToSouthCheck.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForSideWallsToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isPortico ( true ) && ! palContainer . hasSideWalls ( true ) && !palContainer . hasSideColumns ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// Columns need side walls already in place, no front columns or walls, no entrance, and a
    /// width of three on that side. All five must hold.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForColumnsToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasSideWalls ( false ) && ! palContainer . hasFrontColumns ( false ) && ! palContainer . hasFrontWalls ( false ) && ! palContainer . isEntrance ( false ) && palContainer . hasWidthOfThree ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart; same five conditions with true.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForColumnsToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . hasSideWalls ( true ) && ! palContainer . hasFrontColumns ( true ) && ! palContainer . hasFrontWalls ( true ) && ! palContainer . isEntrance ( true ) && palContainer . hasWidthOfThree ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// Loggia walls need a loggia with neither front columns nor front walls yet.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForLoggiaWallsToSouthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isLoggia ( false ) && ! palContainer . hasFrontColumns ( false ) && ! palContainer . hasFrontWalls ( false ) ;
        }

        #endregion
    }

    /// <summary>
    /// North counterpart of IsReadyForLoggiaWallsToSouthCheck.
    /// </summary>
    [ComVisible ( false)]
    public class IsReadyForLoggiaWallsToNorthCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isLoggia ( true ) && ! palContainer . hasFrontColumns ( true ) && ! palContainer . hasFrontWalls ( true ) ;
        }

        #endregion
    }

    /// <summary>
    /// Enables a button only while the container is in its openings state.
    /// </summary>
    [ComVisible ( false)]
    public class IsOpeningsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isOpenings ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Needs the openings state and missing north-south windows. Once none are missing the button
    /// is disabled.
    /// </summary>
    [ComVisible ( false)]
    public class IsMissingNorthSouthWindowsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return  palContainer . isOpenings ( ) && palContainer . missingNSWindows ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Needs the openings state and missing east-west windows.
    /// </summary>
    [ComVisible ( false)]
    public class IsMissingEastWestWindowsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isOpenings ( ) && palContainer . missingEWWindows ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Needs the openings state and missing north-south doors.
    /// </summary>
    [ComVisible ( false)]
    public class IsMissingNorthSouthDoorsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isOpenings ( ) && palContainer . missingNSDoors ( ) ;
        }

        #endregion
    }

    /// <summary>
    /// Needs the openings state and missing east-west doors.
    /// </summary>
    [ComVisible ( false)]
    public class IsMissingEastWestDoorsCheck : TransformationalBasics, IExternalCommandAvailability
    {
        #region IExternalCommandAvailability Members Implementation

        /// <summary>
        /// Checks for availability of command
        /// </summary>
        /// <param name="applicationData">Access to Revit application and its documents</param>
        /// <param name="selectedCategories">Access to Categories of selected elements, if any</param>
        /// <returns>Is command available?</returns>
        public bool IsCommandAvailable ( UIApplication applicationData , CategorySet selectedCategories )
        {
            getTransformator ( applicationData ) ;
            return palContainer . isOpenings ( ) && palContainer . missingEWDoors ( ) ;
        }

        #endregion
    }
}
