/*
 * Turns a graph of space nodes and direction edges into Revit walls, doors, windows, columns and
 * grid lines, and lets the user pick a drawn wall to get back the graph edge behind it. Each drawn
 * wall and column stores its edge's hash code in a shared integer parameter named EdgeID; redraws,
 * selective updates and picks all match elements to edges through that value. Before drawing,
 * getLevels and importRevitLibraries must fill the level, family symbol and wall type fields that
 * processEdge reads. Sizes such as x_k, y_k, a_x_k and a_y_k come from ParameterNode values cached
 * on first use. The methods that change the document open SubTransactions, so they need an
 * enclosing Revit transaction that is already open.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection; // For Assembly class,
using System.IO; // For DirectoryInfo class.

using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.UI;
using ISelectionFilter=Autodesk.Revit.UI.Selection.ISelectionFilter;

using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Creation;
using Element=Autodesk.Revit.DB.Element;
using Level=Autodesk.Revit.DB.Level;

using de.talvorix.ipd.grGen.libGr;

// Model_Palladio and Graph_Graph redefine a lot of objects that are already present in the Autodesk.Revit dlls. We need to point the compiler in the right
// direction...
using IDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.IDirectionEdge;
using YDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.YDirectionEdge;
using IYDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge;
using Model_PalladioYDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.YDirectionEdge;
using XDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.XDirectionEdge;
using IXDirectionEdge=de.talvorix.ipd.grGen.Model_Palladio.IXDirectionEdge;
using ISpaceNode=de.talvorix.ipd.grGen.Model_Palladio.ISpaceNode;
using OrientationNode=de.talvorix.ipd.grGen.Model_Palladio.OrientationNode;
using IOrientationNode=de.talvorix.ipd.grGen.Model_Palladio.IOrientationNode;
using RoomCentreNode=de.talvorix.ipd.grGen.Model_Palladio.RoomCentreNode;
using de.talvorix.ipd.grGen.Model_Palladio;
using ParameterNode = de.talvorix.ipd.grGen.Model_Palladio.ParameterNode;


namespace ElreRix
{
	/// <summary>
	/// Keeps per-session state between calls: the two levels, the loaded family symbols and wall
	/// type, and the cached parameter table are filled lazily and reused by every later draw.
	/// </summary>
	[ComVisible(false)]
	public class TransformatorPalladio
	{
		/// <summary>
		/// Wall thickness in feet, 20/12 = 1.6667 ft, which is 1'8" and matches the wall type name
		/// requested in importRevitLibraries; it is added between neighbouring cells in every
		/// offset sum.
		/// </summary>
		private double wallWidth = 20.0/12.0;
		/// <summary>
		/// Column width in feet; processEdge uses (columnWidth - wallWidth)/2 = 0.1667 ft to inset
		/// free-standing columns from the wall ends.
		/// </summary>
		private double columnWidth = 2.0;
		private UIApplication app;
		/// <summary>
		/// fromLevel is the base of every wall and instance; toLevel sits 18.5 ft above it and is
		/// the top constraint. Both stay null until getLevels runs.
		/// </summary>
		private Level fromLevel, toLevel;
		private FamilySymbol externalDoorFS, internalDoorFS, windowFS, smallWindowFS, archFS, columnFS;
		private WallType wt;
		/// <summary>
		/// Maps ParameterNode names to values; null until loadParameters runs, and not refreshed by
		/// later graph changes unless loadParameters is called again.
		/// </summary>
		private Dictionary<string,double> parameters;

		public TransformatorPalladio( UIApplication revitApplication )
		{
			// Levels start null here and are only resolved by getLevels, so drawing methods must
			// not run before it.
			app = revitApplication;
			fromLevel = null;
			toLevel = null;
		}

		/// <summary>
		/// Lets the user pick one element that carries EdgeID, then returns the X-direction graph
		/// edge whose hash code equals that element's EdgeID value. If the pick matches no X edge,
		/// a dialog is shown and null is returned; cancelling the pick also returns null.
		/// </summary>
		public XDirectionEdge getXEdge(PalladioGraph locModel, String prompt)
		{
			// Clear selection
			app.ActiveUIDocument.Selection.Elements.Clear();
			// The filter only admits elements with an EdgeID parameter, so the later
			// get_Parameter("EdgeID") call on the picked element has a value to read.
			ISelectionFilter selFilter = new EdgeIDSelectionFilter(); // Selection filterer
			try
			{
				Reference r = app.ActiveUIDocument.Selection.PickObject(ObjectType.Element, selFilter, prompt); // Selection dialog.
				IEnumerable<IEdge> xEdges = locModel.GetCompatibleEdges(XDirectionEdge.TypeInstance);
				foreach(IXDirectionEdge e in xEdges)
				{
					// Elements are tied to edges only through GetHashCode, so this lookup depends
					// on the graph edge objects being the same ones that were drawn.
					if(e.GetHashCode() == app.ActiveUIDocument.Document.GetElement(r).get_Parameter("EdgeID").AsInteger())
						return e as XDirectionEdge;
				}
				// Reached when the picked element belongs to a Y edge or to an edge no longer in
				// the graph.
				TaskDialog.Show("False selection", "Wrong direction of wall.");
			}
			catch(Autodesk.Revit.Exceptions.OperationCanceledException)
			{
				System.Console.WriteLine("Operation canceled by user.");
			}
			return null;
		}

		/// <summary>
		/// Same pick-and-match flow as getXEdge, but searches the Y-direction edges.
		/// </summary>
		public YDirectionEdge getYEdge(PalladioGraph locModel, String prompt)
		{
			app.ActiveUIDocument.Selection.Elements.Clear();
			ISelectionFilter selFilter = new EdgeIDSelectionFilter(); // Selection filterer
			try
			{
				Reference r = app.ActiveUIDocument.Selection.PickObject(ObjectType.Element,selFilter, prompt); // Selection dialog.
				IEnumerable<IEdge> ydirEdges = locModel.GetCompatibleEdges(Model_PalladioYDirectionEdge.TypeInstance);
				foreach(IYDirectionEdge e in ydirEdges)
				{
					if(e.GetHashCode() == app.ActiveUIDocument.Document.GetElement(r).get_Parameter("EdgeID").AsInteger())
						return e as YDirectionEdge;
				}
				TaskDialog.Show("False selection", "Wrong direction of wall.");
			}
			catch(Autodesk.Revit.Exceptions.OperationCanceledException)
			{
				System.Console.WriteLine("Operation canceled by user.");
			}
			return null;
		}

		/// <summary>
		/// Draws every direction edge in the graph inside one SubTransaction. The levels and family
		/// symbols are loaded first because processEdge reads those fields.
		/// </summary>
		public Boolean processAllEdges(PalladioGraph locModel)
		{
			getLevels();
			importRevitLibraries();

			Boolean ok = true;
			SubTransaction trans = new SubTransaction(app.ActiveUIDocument.Document);
			// If the SubTransaction does not start, nothing is drawn and true is still returned.
			if(trans.Start() == TransactionStatus.Started )
			{
				IEnumerable<IEdge> edges = locModel.GetCompatibleEdges(DirectionEdge.TypeInstance);
				foreach(IDirectionEdge dEdge in edges)
				{
					// Keeps any failure once it happens while still drawing the remaining edges; a
					// single bad edge does not stop the loop.
					ok = processEdge(locModel,dEdge) ? ok : false;
				}
				trans.Commit();
			}
			return ok;
		}

		/// <summary>
		/// Deletes every element tagged with EdgeID and draws the whole graph again, then
		/// regenerates and auto-joins so that the new walls connect at corners. Because of the
		/// &amp;&amp; the drawing step is skipped if deletion reports false.
		/// </summary>
		public Boolean redrawEdges(PalladioGraph locModel)
		{
			Boolean ok = deleteEdgeElements() && processAllEdges(locModel);
			app.ActiveUIDocument.Document.Regenerate();
			app.ActiveUIDocument.Document.AutoJoinElements();
			return ok;
		}

		public Boolean regenerate()
		{
			app.ActiveUIDocument.Document.Regenerate();
			app.ActiveUIDocument.Document.AutoJoinElements();
			return true;
		}

		public Boolean refresh()
		{
			app.ActiveUIDocument.RefreshActiveView();
			return true;
		}

		/// <summary>
		/// Brings the drawing up to date without a full redraw. Walls whose EdgeID no longer
		/// matches a graph edge are removed, and only edges with no tagged wall or family instance
		/// are drawn.
		/// </summary>
		public Boolean processChangedEdges(PalladioGraph locModel)
		{
			getLevels();
			importRevitLibraries();

			Boolean ok = true;
			SubTransaction trans = new SubTransaction(app.ActiveUIDocument.Document);
			if(trans.Start() == TransactionStatus.Started )
			{
				IEnumerable<IEdge> edges = locModel.GetCompatibleEdges(DirectionEdge.TypeInstance);

				// First pass deletes walls whose EdgeID matches no graph edge; the second pass
				// draws only edges that have no wall or column. A wall without the EdgeID parameter
				// would fail in the first pass.
				ElementClassFilter wallFilter = new ElementClassFilter(typeof(Wall));
				FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
				ICollection<Element> walls = fec.WherePasses(wallFilter).ToElements();
				foreach (Element w in walls)
				{
					bool isChanged = false;
					foreach (IDirectionEdge dEdge in edges)
					{
						if (w.get_Parameter("EdgeID").AsInteger() == dEdge.GetHashCode())
							isChanged = true;
					}
					if(!isChanged )
						app.ActiveUIDocument.Document.Delete(w.Id);
				}
				// The collection is taken again after the deletions, and now includes family
				// instances, so an edge that has only columns counts as already drawn.
				walls = new FilteredElementCollector(app.ActiveUIDocument.Document).WherePasses(new LogicalOrFilter(wallFilter, new ElementClassFilter(typeof(FamilyInstance)))).ToElements();
				foreach (IDirectionEdge dEdge in edges)
				{
					bool isChanged = false;
					foreach (Element w in walls)
					{
						// The null check skips doors, windows and other instances, because EdgeID
						// is only bound to the wall and column categories.
						if (w.get_Parameter("EdgeID") != null && w.get_Parameter("EdgeID").AsInteger() == dEdge.GetHashCode())
							isChanged = true;
					}
					if (!isChanged)
						ok = processEdge(locModel, dEdge) ? ok : false;
				}
				trans.Commit();
			}
			return ok;
		}

		/// <summary>
		/// Removes every wall and family instance that has an EdgeID parameter, which means every
		/// element this class tagged; untagged elements are kept.
		/// </summary>
		public Boolean deleteEdgeElements()
		{
			Boolean ok = true;
			SubTransaction trans = new SubTransaction(app.ActiveUIDocument.Document);
			if(trans.Start() == TransactionStatus.Started )
			{
				ElementClassFilter wallFilter = new ElementClassFilter(typeof(Wall));
				ElementClassFilter familyFilter = new ElementClassFilter(typeof(FamilyInstance));
				LogicalOrFilter cf = new LogicalOrFilter(wallFilter, familyFilter);

				FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
				ICollection<Element> walls = fec.WherePasses(cf).ToElements();
				// The matches are gathered first and deleted afterwards, so the document does not
				// change while its collected elements are still being enumerated.
				System.Collections.ArrayList elemsToDelete = new System.Collections.ArrayList();
				foreach(Element w in walls)
				{
					if(w.get_Parameter("EdgeID") != null)
						elemsToDelete.Add(w);
				}
				foreach(Element e in elemsToDelete)
				{
					app.ActiveUIDocument.Document.Delete(e.Id);
				}
				trans.Commit();
			}
			return ok;
		}

		/// <summary>
		/// Converts one graph edge into walls, openings and columns. It works out which side of the
		/// edge's axis the wall lies on from the axis intervals of the two end nodes. Those grid
		/// positions become offsets in feet by summing cell sizes, and the wall is then drawn and
		/// tagged with the edge's hash code. It returns false for edges it cannot place.
		/// </summary>
		private Boolean processEdge(PalladioGraph locModel, IDirectionEdge dEdge)
		{
			// An X edge is drawn as a wall running along Y (drawWall with direction true), and a Y
			// edge as a wall running along X.
			Boolean isXEdge = dEdge.Type == XDirectionEdge.TypeInstance;

			Boolean extFromStart = false;
			Boolean extToStart = false;

			Boolean extFromEnd = false;
			Boolean extToEnd = false;

			Wall wi = null;
			Parameter wiParam = null;
			// Each expansion is the interval of axis IDs of the node's perpendicular edges, so for
			// an X edge it spans the node's Y-direction axes. It is null for nodes that are not
			// space nodes or have no such edges.
			Interval fromExpansion = getExpansion(dEdge.Source as ISpaceNode, isXEdge);
			Interval toExpansion = getExpansion(dEdge.Target as ISpaceNode, isXEdge);
			double[] offsetFrom = getOffset(dEdge.Source);
			double[] offsetTo = getOffset(dEdge.Target);

			// An orientation node lies outside the plan, so its end counts as exterior on both
			// flags and it gets a one-cell interval just past the other node's interval.
			if(dEdge.Source.Type == OrientationNode.TypeInstance)
			{
				extFromStart = true;
				extFromEnd = true;
				fromExpansion = orientationNodeExpansion(dEdge.Source as IOrientationNode, toExpansion);
			}
			if(dEdge.Target.Type == OrientationNode.TypeInstance)
			{
				extToStart = true;
				extToEnd = true;
				toExpansion = orientationNodeExpansion(dEdge.Target as IOrientationNode, fromExpansion);
			}
			// An edge between two orientation nodes has no interior side and is not drawn.
			if(extFromStart && extToStart) return false;
			// A portico end counts as exterior for the choice of door and window but, unlike an
			// orientation node, not for the "End" flags.
			if(dEdge.Source.Type == PorticoNode.TypeInstance)
				extFromStart = true;
			if(dEdge.Target.Type == PorticoNode.TypeInstance)
				extToStart = true;

			if(fromExpansion == null || toExpansion == null)
			{
				TaskDialog.Show("Parsing error", "Edge with missing Anchor: " + dEdge);
				return false;
			}

			// First decide from and to
			int from, to;
			// Disjoint intervals place the wall between the touching ends. For example, from =
			// [0,1] and to = [2,3], with getLeft returning fromExpansion, give from = 1 and to =
			// 2.
			if(! fromExpansion.hasIntersectionWith(toExpansion) )
			{
				if(fromExpansion.getLeft(toExpansion) == fromExpansion)
				{
					from = fromExpansion.max;
					to = fromExpansion.max+1;
				}
				else
				{
					from = toExpansion.max + 1;
					to = toExpansion.max;
				}
			}
			else
			{
				if(fromExpansion.hasIntersectionWith(toExpansion))
				{
					// When the intervals overlap, the perpendicular intervals decide which node is
					// nested in the other, and the wall is placed at the edge of the overlap that
					// faces away from the containing node.
					Interval exSource = getExpansion(dEdge.Source as ISpaceNode, ! isXEdge);
					Interval exTarget = getExpansion(dEdge.Target as ISpaceNode, ! isXEdge);
					if(exSource.isSubpartOf(exTarget))
					{
						Interval i = fromExpansion.Intersection(toExpansion);
						if(i.min == toExpansion.min)
						{
							from = i.max;
							to = from+1;
						}
						else if(i.max == toExpansion.max)
						{
							from = i.min-1;
							to = from+1;
						}
						else if(i.min>0)
						{
							from = i.min;
							to = from-1;
						}
						else
						{
							from = i.max;
							to = from+1;
						}
					}
					else if(exTarget.isSubpartOf(exSource))
					{
						Interval i = fromExpansion.Intersection(toExpansion);
						if(i.min == fromExpansion.min)
						{
							from = i.max;
							to = from+1;
						}
						else if(i.max == fromExpansion.max)
						{
							from = i.min-1;
							to = from+1;
						}
						else if(i.min>0)
						{
							to = i.min;
							from = to-1;
						}
						else
						{
							to = i.max;
							from = to+1;
						}
					}
					else if(exSource.hasIntersectionWith(exTarget))
					{
						// An interval with min equal to -max is centred on axis 0, for example
						// [-2,2]; that node is treated as the containing one.
						if(exSource.min * -1 == exSource.max || fromExpansion.min * -1 == fromExpansion.max)
						{
							Interval i = fromExpansion.Intersection(toExpansion);
							if(i.min>0)
							{
								to = i.min;
								from = to-1;
							}
							else
							{
								to = i.max;
								from = to+1;
							}
						}
						else if(exTarget.min * -1 == exTarget.max || toExpansion.min * -1 == toExpansion.max)
						{
							Interval i = fromExpansion.Intersection(toExpansion);
							if(i.min>0)
							{
								from = i.min;
								to = from-1;
							}
							else
							{
								from = i.max;
								to = from+1;
							}
						}
						else
						{
							TaskDialog.Show("Parsing error", "Unhandled Edge [3]: " + dEdge+"-"+exSource.min+"-"+exSource.max+"-"+exTarget.min+"-"+exTarget.max);
							return false;
						}
					}
					else
					{
						TaskDialog.Show("Parsing error", "Unhandled Edge [2]: " + dEdge);
						return false;
					}
				}
				else
				{
					TaskDialog.Show("Parsing error", "Unhandled Edge [1]: " + dEdge);
					return false;
				}
			}
			// The length is a placeholder that is always replaced below by a cell size plus one
			// wall width.
			double internalWallLength = 14.0;

			// perpFrom becomes the smaller of from and to, which is the grid cell whose far
			// boundary carries the wall.
			int perpFrom;
			int internalAxsPos;
			if(from < to)
			{
				perpFrom = from;
				internalAxsPos = dEdge.AxisID;
			}
			else
			{
				perpFrom = to;
				internalAxsPos = dEdge.AxisID;
			}

			IDirectionEdge otherEdge = getOtherEdge(locModel, dEdge);

			// When two parallel edges join the same nodes on the same axis, the one with the
			// larger hash code moves one cell on, so that the two walls do not overlap.
			if(otherEdge != null)
			{
				if(dEdge.GetHashCode() > otherEdge.GetHashCode())
					perpFrom++;
			}

			// For Y edges the roles swap: the edge's AxisID becomes the position across the wall,
			// which is measured with x_ parameters, and the cell index becomes the position along
			// it, measured with y_ parameters.
			if(!isXEdge)
			{
				int temp = perpFrom;
				perpFrom = internalAxsPos;
				internalAxsPos = temp;
			}


			// Walks from cell 0 out to cell |perpFrom| and adds half of each neighbouring cell
			// plus one wall. For example, with x_0=10, x_1=12, x_2=14 and perpFrom=2:
			// (12+14)/2+1.667 + (10+12)/2+1.667 = 27.333. Negative indices reuse the same x_ sizes
			// mirrored.
			int absPerpFrom = Math.Abs(perpFrom);
			double perpFromOffset = 0.0;
			while(absPerpFrom > 0)
			{
				perpFromOffset += ((getParameter(locModel, "x_"+(absPerpFrom-1)) + getParameter(locModel, "x_"+absPerpFrom))/2.0) + wallWidth;
				absPerpFrom--;
			}
			perpFromOffset *= (perpFrom >= 0 ? 1 : -1);

			if(!isXEdge)
			{
				perpFromOffset -= getParameter(locModel, "x_"+Math.Abs(perpFrom))/2.0;
				perpFromOffset -= wallWidth/2.0;
			}
			else
			{
				// Moves from the centre of the cell to its far face: for the example, 27.333 + 7 +
				// 0.833 = 35.167. Y edges subtract instead, which gives the near face.
				perpFromOffset += getParameter(locModel, "x_"+Math.Abs(perpFrom))/2.0;
				perpFromOffset += wallWidth/2.0;
			}

			// The wall spans one cell plus one wall thickness, so neighbouring walls overlap at
			// their ends and can join.
			if(!isXEdge)
				internalWallLength = getParameter(locModel, "x_"+Math.Abs(perpFrom))+ wallWidth;
			else
				internalWallLength = getParameter(locModel, "y_"+Math.Abs(dEdge.AxisID)) + wallWidth;


			double internalAxsPosOffset;
			if(internalAxsPos >= 0)
			{
				int temp = Math.Abs(internalAxsPos);
				internalAxsPosOffset = 0.0;
				while(temp > 0)
				{
					// The same centre-to-centre sum as above, using the y_ sizes along the wall
					// direction.
					internalAxsPosOffset += ((getParameter(locModel, "y_"+(temp-1)) + getParameter(locModel, "y_"+temp))/2.0) + wallWidth;
					temp--;
				}
				if(!isXEdge)
				{
					internalAxsPosOffset += getParameter(locModel, "y_"+Math.Abs(internalAxsPos))/2.0;
					internalAxsPosOffset += wallWidth/2.0;
				}
				else
				{
					internalAxsPosOffset -= getParameter(locModel, "y_"+Math.Abs(internalAxsPos))/2.0;
					internalAxsPosOffset -= wallWidth/2.0;
				}
			}
			else
			{
				// Cells below zero are all assumed to have size y_-1. For example, with
				// internalAxsPos=-2, y_0=10, y_-1=8 and a wall of 1.667: -5 - 0.833 + 9.667 × (-1)
				// = -15.5, and an X edge subtracts another 9.667, giving -25.167.
				internalAxsPosOffset = 0.0; // accounting for the special case of 0'0"
				internalAxsPosOffset -= getParameter(locModel, "y_0")/2.0; // account for inner part of wall 0'0"
				internalAxsPosOffset -= wallWidth/2.0; // account for outer part of wall 0'0"
				internalAxsPosOffset += (getParameter(locModel, "y_-1")+wallWidth) * (internalAxsPos+1); // account for all other walls on subzero levels
				if(isXEdge)
				{
					internalAxsPosOffset -= getParameter(locModel, "y_-1");
					internalAxsPosOffset -= wallWidth;
					internalWallLength = getParameter(locModel, "y_-1")+wallWidth;
				}
			}

			// The edge's own Offset shifts the wall across its axis: in X for X edges and in Y for
			// Y edges.
			if(from<to)
			{
				if(isXEdge)
					perpFromOffset += dEdge.Offset;
				else
					internalAxsPosOffset += dEdge.Offset;
			}
			else
			{
				if(isXEdge)
					perpFromOffset += dEdge.Offset;
				else
					internalAxsPosOffset += dEdge.Offset;
			}

			double relPos = 0.0;
			// Openings and hosted columns only exist when the edge has a wall, because they need a
			// host.
			if(dEdge.Wall)
			{
				wi = drawWall(perpFromOffset, internalAxsPosOffset, internalWallLength,isXEdge);

				// The EdgeID parameter exists only after SetNewParameterToInstanceWall has bound
				// it to walls, so prepareDocument must have run before this.
				wiParam = wi.get_Parameter("EdgeID");
				wiParam.Set(dEdge.GetHashCode());

				FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
				fec.OfClass(typeof(Grid));
				FilteredElementIterator fecIterator = fec.GetElementIterator();
				fecIterator.Reset();
				while (fecIterator.MoveNext())
				{
					Grid grid = fecIterator.Current as Grid;
					if (grid.Name.Equals("1"))
						if (isXEdge && from == 0 && to == 1)
						{
							Options op = new Options();

							GeometryElement geomElem = wi.get_Geometry(op);
							Location loc = wi.Location;
						}
				}

				// A stub wall is added beyond the wall's end only when the extension is longer
				// than half a wall thickness (0.8333 ft); shorter values would lie inside the
				// joined wall.
				if(Math.Round(Math.Abs(dEdge.ExtendPos),5,System.MidpointRounding.AwayFromZero)  > Math.Round((wallWidth/2.0),6,System.MidpointRounding.AwayFromZero) )
				{
					if (isXEdge)
					{
						wi = drawWall(perpFromOffset, internalAxsPosOffset + internalWallLength, dEdge.ExtendPos, isXEdge);
						wiParam = wi.get_Parameter("EdgeID");
						// The stub walls store the edge's hash code as well, so
						// hash-code matching in processChangedEdges finds them.
						wiParam.Set(dEdge.GetHashCode());
					}
					else
					{
						wi = drawWall(perpFromOffset + internalWallLength, internalAxsPosOffset, dEdge.ExtendPos, isXEdge);
						wiParam = wi.get_Parameter("EdgeID");
						wiParam.Set(dEdge.GetHashCode());
					}
				}
				// A negative extension draws its stub from the start point shifted by ExtendNeg,
				// with length |ExtendNeg|, so it ends where the main wall starts.
				if(Math.Round(Math.Abs(dEdge.ExtendNeg),5,System.MidpointRounding.AwayFromZero) > Math.Round((wallWidth/2.0),6,System.MidpointRounding.AwayFromZero) )
				{
					if (isXEdge)
					{
						wi = drawWall(perpFromOffset, internalAxsPosOffset + dEdge.ExtendNeg, Math.Abs(dEdge.ExtendNeg), isXEdge);
						wiParam = wi.get_Parameter("EdgeID");
						wiParam.Set(dEdge.GetHashCode());
					}
					else
					{
						wi = drawWall(perpFromOffset + dEdge.ExtendNeg, internalAxsPosOffset, Math.Abs(dEdge.ExtendNeg), isXEdge);
						wiParam = wi.get_Parameter("EdgeID");
						wiParam.Set(dEdge.GetHashCode());
					}
				}
				// wi now refers to the last wall drawn for this edge; if a stub was added, the
				// columns, doors and windows below are hosted on that stub.
				if(wi != null)
				{
					if(dEdge.Columns)
					{
						FamilyInstance fi = null;
						// Two hosted columns at 25% and 75% along the wall, moved 2.5 ft in X and
						// raised 9.35 ft. Their reference level is then set to the top level with
						// zero offset.
						fi = drawFamilyInstance(wi, columnFS, 0.25, 2.5, 9.35);
						fi.get_Parameter(BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM).Set(toLevel.Id);
						fi.get_Parameter(BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM).Set(0.0);
						fi.get_Parameter("EdgeID").Set(dEdge.GetHashCode());
						fi = drawFamilyInstance(wi, columnFS, 0.75, 2.5, 9.35);
						fi.get_Parameter(BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM).Set(toLevel.Id);
						fi.get_Parameter(BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM).Set(0.0);
						fi.get_Parameter("EdgeID").Set(dEdge.GetHashCode());
					}

					if(!isXEdge)
					{
						// The opening position along the wall comes from a_x_k or a_y_k,
						// defaulting to the midpoint 0.5. Y-edge walls on the negative side are
						// mirrored, so 0.3 becomes 0.7.
						relPos = getParameter(locModel, "a_x_"+Math.Abs(perpFrom), 0.5);
						if(perpFrom < 0)
							relPos = 1.0 - relPos;
					}
					else
					{
						relPos = getParameter(locModel, "a_y_"+Math.Abs(internalAxsPos), 0.5);
					}
					if(dEdge.Door)
					{
						// Both ends exterior gives an arch, one exterior end an external door, and
						// none an internal door.
						if(extFromStart || extToStart)
						{
							if(extFromStart && extToStart)
								drawFamilyInstance(wi, archFS, relPos, 0, 0);
							else
								drawFamilyInstance(wi, externalDoorFS, relPos, 0, 0);
						}
						else
							drawFamilyInstance(wi, internalDoorFS, relPos, 0, 0);

						if(dEdge.Window)
						{
							// With a door, two small windows flank it at 15% and 85% along the
							// wall, 3 ft up.
							FamilyInstance fi = null;
							fi = drawFamilyInstance(wi, smallWindowFS, 0.15, 0, 3);
							if(flipRequired(isXEdge, extToStart, extFromStart, fromExpansion, toExpansion))
								fi.flipFacing();
							fi = drawFamilyInstance(wi, smallWindowFS, 0.85, 0, 3);
							if(flipRequired(isXEdge, extToStart, extFromStart, fromExpansion, toExpansion))
								fi.flipFacing();
						}
					}
					if(dEdge.Window && ! dEdge.Door)
					{
						FamilyInstance fi = null;
						// Since the two-orientation case returned earlier, this holds when one end
						// is an orientation node and the other a portico; such walls get the small
						// window.
						if( ( extFromEnd && extToStart ) || ( extFromStart && extToEnd ) )
							fi = drawFamilyInstance(wi, smallWindowFS, relPos, 0, 3);
						else
							fi = drawFamilyInstance(wi, windowFS, relPos, 0, 3);

						bool isToStart = extToStart;
						bool isFromStart = extFromStart;
						// An orientation node at one end clears the "Start" flag of the other end,
						// so flipRequired only sees which single side is exterior.
						if(extToEnd)
							isFromStart = false;
						if(extFromEnd)
							isToStart = false;

						if(flipRequired(isXEdge, isToStart, isFromStart, fromExpansion, toExpansion))
							fi.flipFacing();
					}
				}
			}
			if(dEdge.Columns)
			{
				// (2.0 - 1.6667)/2 = 0.1667 ft, so column centres sit this far in from the wall
				// ends.
				double halfColWidth = (columnWidth-wallWidth)/2.0;
				if(isXEdge)
				{
					FamilyInstance fi;
					// X edges get one end column, at the far end for AxisID -1 and at the near end
					// otherwise, and one column at the midpoint of the wall line.
					if(dEdge.AxisID == -1)
						fi = drawFamilyInstance(columnFS, perpFromOffset, internalAxsPosOffset + halfColWidth + (internalWallLength-2.0*halfColWidth) *1.0, 0.0);
					else
						fi = drawFamilyInstance(columnFS, perpFromOffset, internalAxsPosOffset + halfColWidth + (internalWallLength-2.0*halfColWidth) *0.0, 0.0);
					fi.get_Parameter(BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM).Set(toLevel.Id);
					fi.get_Parameter(BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM).Set(0.0);
					fi.get_Parameter("EdgeID").Set(dEdge.GetHashCode());
					FamilyInstance fi2 = drawFamilyInstance(columnFS, perpFromOffset, internalAxsPosOffset + halfColWidth + (internalWallLength-2.0*halfColWidth) *0.5, 0.0); // central column
					fi2.get_Parameter(BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM).Set(toLevel.Id);
					fi2.get_Parameter(BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM).Set(0.0);
					fi2.get_Parameter("EdgeID").Set(dEdge.GetHashCode());
				}
				else
				{
					if(dEdge.AxisID == -1)
					{
						// A Y edge on axis -1 gets six evenly spaced columns over x_0 + w + 2(x_1
						// + w). For example, x_0=10 and x_1=12 give 11.667 + 27.333 = 39 ft, and
						// the columns are spaced (39 - 0.333)/5 = 7.733 ft apart.
						double offsetColumns = 0.0;
						offsetColumns += getParameter(locModel, "x_0") + wallWidth;
						offsetColumns += (getParameter(locModel, "x_1") + wallWidth)*2.0;

						for(int j=0; j<6; j++)
						{
							FamilyInstance fi;
							fi = drawFamilyInstance(columnFS, perpFromOffset + halfColWidth + (offsetColumns-2.0*halfColWidth) *(j*1.0/(5.0)), internalAxsPosOffset, 0.0);
							fi.get_Parameter(BuiltInParameter.INSTANCE_REFERENCE_LEVEL_PARAM).Set(toLevel.Id);
							fi.get_Parameter(BuiltInParameter.INSTANCE_FREE_HOST_OFFSET_PARAM).Set(0.0);
							fi.get_Parameter("EdgeID").Set(dEdge.GetHashCode());
						}
					}
				}
			}

			return true;
		}

		#region help functions
		/// <summary>
		/// Replaces all grid lines with ones derived from the graph. The column grids come from the
		/// south orientation node's Y edges, and the row grids from the east node's X edges or from
		/// the room centre count. Positions are spaced by the x_ and y_ sizes plus wall widths,
		/// with a default of 10 ft for any size that is missing.
		/// </summary>
		public void updateGrid(PalladioGraph locModel)
		{
			//Clear all gridlines
			FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
			fec.OfClass(typeof(Grid));
			FilteredElementIterator fecIterator = fec.GetElementIterator();
			fecIterator.Reset();
			IList<ElementId> allgrids = new List<ElementId>();
			while (fecIterator.MoveNext())
			{
				Grid grid = fecIterator.Current as Grid;
				allgrids.Add(grid.Id);
			}

			// Every grid in the document is deleted, not only grids that an earlier call created.
			app.ActiveUIDocument.Document.Delete(allgrids);
			allgrids = null;

			int xdirgrids = 0;
			int ydirgrids = 0;
			int startpos = 0;
			//find orientation nodes to find how many gridlines
			IEnumerable<INode> orientnodes = locModel.GetExactNodes(OrientationNode.TypeInstance);
			foreach(OrientationNode oNode in orientnodes)
			{
				if(oNode.Direction == ENUM_Directions.SOUTH)
				{
					IEnumerable<IEdge> ydirEdges = oNode.GetExactIncident(YDirectionEdge.TypeInstance);
					// N edges to the south node give N-1 column grids, which are later drawn as ±
					// pairs around axis 0.
					xdirgrids = ydirEdges.Count() - 1;
				}
				if (oNode.Direction == ENUM_Directions.EAST)
				{
					IEnumerable<IEdge> xdirEdges = oNode.GetExactIncident(XDirectionEdge.TypeInstance);
					ydirgrids = xdirEdges.Count() - 1;
					foreach (XDirectionEdge xEdge in xdirEdges)
					{
						// startpos becomes the smallest AxisID+1 among the east node's edges,
						// capped at 0, so that rows below zero are included.
						if (xEdge.AxisID + 1 < startpos)
						{
							startpos = xEdge.AxisID + 1;
						}
					}
				}
			}

			// A count of exactly 2 is replaced by the number of room centres plus one.
			if (ydirgrids == 2)
			{
				IEnumerable<INode> roomCentres = locModel.GetExactNodes(RoomCentreNode.TypeInstance);
				ydirgrids = roomCentres.Count()+1;
			}
			
			double fullZLength = 0.0;
			double fullLength = 0.0;
			double zOffsetFromCenter = 0.0;
			double offsetFromCenter = 0.0;
			// fullLength sums ydirgrids-1 row sizes plus walls starting at startpos; it sets how
			// long each column grid line is.
			for (int i = startpos; i < ydirgrids + startpos -1; i++)
			{
				fullLength += getParameter(locModel, "y_" + i, 10.0) + wallWidth;
			}
				
			zOffsetFromCenter = (getParameter(locModel, "y_" + 0, 10.0) + wallWidth)/-2.0;
			for (int i = startpos; i < 0; i++)
			{
				zOffsetFromCenter -= getParameter(locModel, "y_" + i, 10.0) +wallWidth;
			}
			// Grid "0" is drawn at x = 0 and is 20 ft longer than the others, starting 10 ft
			// lower.
			drawGridLine(true, offsetFromCenter, zOffsetFromCenter-10.0, fullLength + 20.0, "0");

			offsetFromCenter = (getParameter(locModel, "x_" + 0, 10.0) + wallWidth)/ -2.0;
			// Each step moves one cell further out and draws the grid and its mirror. For example,
			// with x_0=10 and x_1=12 (wall 1.667), grids 1/-1 sit at ±5.833 and grids 2/-2 at
			// ±19.5.
			for (int i = 0; i <= xdirgrids / 2 -1; i++)
			{
				offsetFromCenter += getParameter(locModel, "x_" + i, 10.0)+wallWidth;
				drawGridLine(true, offsetFromCenter, zOffsetFromCenter, fullLength, (i+1).ToString());
				offsetFromCenter *= -1.0;
				drawGridLine(true, offsetFromCenter, zOffsetFromCenter, fullLength, ((i+1)*-1).ToString());
				offsetFromCenter *= -1.0;
			}
			fullZLength = 0.0;
			for (int i = 0; i < xdirgrids / 2; i++)
			{
				fullZLength += (getParameter(locModel, "x_"+i, 10.0) + wallWidth) * 2.0;
			}
			offsetFromCenter = fullZLength/2;
			zOffsetFromCenter = (getParameter(locModel, "y_" + 0, 10.0) + wallWidth) / -2.0;
			for (int i = startpos; i < 0; i++)
			{
				zOffsetFromCenter -= getParameter(locModel, "y_" + i, 10.0) + wallWidth;
			}
			// Row grids carry a trailing prime in their names so they never clash with the column
			// grid numbers.
			drawGridLine(false, offsetFromCenter, zOffsetFromCenter, fullZLength, startpos.ToString() + "'");

			for (int i = startpos; i < ydirgrids+startpos-1; i++)
			{
				zOffsetFromCenter += getParameter(locModel, "y_" + i, 10.0) + wallWidth;
				drawGridLine(false, offsetFromCenter, zOffsetFromCenter, fullZLength, (i+1).ToString()+"'");
			}
			
			app.ActiveUIDocument.Document.Regenerate();

		}

		// Help methods for drawXXX
		private Wall drawWall(double posX, double posY, double length, bool direction)
		{
			// direction true draws the wall along +Y from (posX, posY), otherwise along +X.
			XYZ wallStart = app.Application.Create.NewXYZ(posX, posY, 0);
			XYZ wallEnd;
			if(direction)
				wallEnd = app.Application.Create.NewXYZ(posX, posY+length, 0);
			else
				wallEnd = app.Application.Create.NewXYZ(posX+length, posY, 0);

			Line l = app.Application.Create.NewLineBound(wallStart, wallEnd);
			// The wall is created 18.5 ft tall and then constrained to toLevel with zero offset,
			// so its top follows that level.
			Wall wi = Wall.Create(app.ActiveUIDocument.Document, l, wt.Id, fromLevel.Id, 18.5, 0, false, true);
			wi.get_Parameter(BuiltInParameter.WALL_HEIGHT_TYPE).Set(toLevel.Id);
			wi.get_Parameter(BuiltInParameter.WALL_TOP_OFFSET).Set(0.0);
			return wi;
		}

		/// <summary>
		/// Draws one named grid line in its own SubTransaction and returns null if that cannot
		/// start. Any grid with the same name is deleted first, so the new name is free to assign.
		/// </summary>
		private Grid drawGridLine(bool xDirection, double posX, double posY, double length, string name)
		{
			SubTransaction trans = new SubTransaction(app.ActiveUIDocument.Document);
			if (trans.Start() == TransactionStatus.Started)
			{

				FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
				fec.OfClass(typeof(Grid));
				FilteredElementIterator fecIterator = fec.GetElementIterator();
				fecIterator.Reset();
				while (fecIterator.MoveNext())
				{
					Grid grid = fecIterator.Current as Grid;
					if (grid.Name.Equals(name))
					{
						app.ActiveUIDocument.Document.Delete(grid);
					}
				}
			
				XYZ gridStart;
				XYZ gridEnd;
				if (xDirection)
				{
					// Vertical lines extend 20 ft below and 15 ft above the given span. Horizontal
					// lines run from posX+10 back to posX-length-10.
					gridStart = app.Application.Create.NewXYZ(posX, posY - 20, 0);
					gridEnd = app.Application.Create.NewXYZ(posX, posY + length + 15, 0);
				}
				else
				{
					gridStart = app.Application.Create.NewXYZ(posX+10, posY, 0);
					gridEnd = app.Application.Create.NewXYZ(posX - length - 10, posY, 0);
				}
				Line l = app.Application.Create.NewLineBound(gridStart, gridEnd);
				Grid g = app.ActiveUIDocument.Document.Create.NewGrid(l);
				g.Name = name;
				trans.Commit();
				return g;
			}
			return null;
		}

		/// <summary>
		/// Returns the symbol whose name and family name + ".rfa" match. If none is loaded yet, it
		/// is loaded from the Revit folder next to this assembly; if that fails too, a dialog is
		/// shown and null is returned.
		/// </summary>
		private FamilySymbol getFamily(string family, string name)
		{
			FamilySymbol fs = null;
			FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
			ICollection<Element> fsCol = fec.OfClass(typeof(FamilySymbol)).ToElements();
			foreach (Element el in fsCol)
			{
				fs = el as FamilySymbol;
				if (fs.Name != null && fs.Family.Name != null)
				if (fs.Name == name && fs.Family.Name+ ".rfa" == family)
						return fs;
			}
			//family file needs to be located in the "Revit" folder next to the assembly
			string locationOfGrappa = Assembly.GetAssembly(typeof(GrammarRibbon)).Location;
			string assemblyDirectory = Path.GetDirectoryName(locationOfGrappa);
			if (app.ActiveUIDocument.Document.LoadFamilySymbol(Path.Combine(assemblyDirectory+"\\Revit\\"+family), name, out fs))
			{
				return fs;
			}
			TaskDialog.Show("Family error","Can't load the '"+family+"' family file. Please select a family file.");
			return null;
		}

		private bool hasWallType(string name)
		{
			WallTypeSet WallTypes = app.ActiveUIDocument.Document.WallTypes;
			foreach (WallType wType in WallTypes)
			{
				if (wType.Name == name)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Looks only at basic walls and falls back to the first basic type found when no type has
		/// the name, so it can return a type of a different name. It returns null if the document
		/// has no basic wall type.
		/// </summary>
		private WallType getWallType(String name)
		{
			WallTypeSet WallTypes = app.ActiveUIDocument.Document.WallTypes;
			WallType default_wt = null;
			foreach (WallType wType in WallTypes)
			{
				if (wType.Kind == WallKind.Basic)
				{
					if (wType.Name == name)
						return wType;
					if (default_wt == null)
						default_wt = wType;
				}
			}
			return default_wt;
		}

		/// <summary>
		/// Places an orientation node one cell outside the other interval. For example, with other
		/// = [-1,2], NORTH or EAST gives [3,3] and any other direction gives [-2,-2]. Either
		/// argument being null gives null.
		/// </summary>
		private Interval orientationNodeExpansion(IOrientationNode oNode, Interval other)
		{
			if (oNode == null || other == null)
				return null;
			if (oNode.Direction == ENUM_Directions.NORTH || oNode.Direction == ENUM_Directions.EAST)
				return new Interval(other.max + 1, other.max + 1);
			return new Interval(other.min - 1, other.min - 1);
		}

		/// <summary>
		/// Finds the first other edge of exactly the same type and axis that joins the same two
		/// nodes in either direction.
		/// </summary>
		private IDirectionEdge getOtherEdge(PalladioGraph locModel, IDirectionEdge dEdge)
		{
			IEnumerable<IEdge> edges = locModel.GetExactEdges(dEdge.Type);
			foreach(IDirectionEdge e in edges)
				if (e != dEdge)
					if(dEdge.AxisID == e.AxisID)
						if( (dEdge.Source == e.Source && dEdge.Target == e.Target) || (dEdge.Source == e.Target && dEdge.Target == e.Source) )
							return e;
			return null;
		}

		/// <summary>
		/// Places a wall-hosted instance at a fraction of the wall's length and then adds offsetY
		/// to X and offsetZ to Z. For example, a wall from (0,0) to (0,20) with 0.25, 2.5 and 9.35
		/// gives (2.5, 5, 9.35). It returns null for walls without a curve location.
		/// </summary>
		private FamilyInstance drawFamilyInstance(Wall wi, FamilySymbol fs, double offsetXPercentage, double offsetY, double offsetZ)
		{
			LocationCurve hostCurve = wi.Location as LocationCurve;
			XYZ p1, p2, normal;
			double len;
			if (hostCurve != null)
			{
				p1 = hostCurve.Curve.get_EndPoint(0);
				p2 = hostCurve.Curve.get_EndPoint(1);
				normal = p2.Subtract(p1);
				len = normal.GetLength();
				normal = normal.Normalize();
			}
			else
			{
				return null;
			}
			XYZ instance = p1.Add(normal.Multiply(offsetXPercentage * len));
			instance = instance + app.Application.Create.NewXYZ(offsetY, 0, offsetZ);
			return app.ActiveUIDocument.Document.Create.NewFamilyInstance(instance, fs, wi, fromLevel, StructuralType.NonStructural);
		}

		private FamilyInstance drawFamilyInstance(FamilySymbol fs, double posX, double posY, double posZ)
		{
			XYZ instance = app.Application.Create.NewXYZ(posX, posY, posZ); ;
			return app.ActiveUIDocument.Document.Create.NewFamilyInstance(instance, fs, fromLevel, StructuralType.NonStructural );
		}

		/// <summary>
		/// Returns true when the exterior end lies on the side whose interval comes first. The test
		/// is mirrored between the two directions: X edges check the "to" end against a lower
		/// "from" interval, and Y edges check the "from" end.
		/// </summary>
		private bool flipRequired(bool isXDirection, bool isToExterior, bool isFromExterior, Interval fromExpansion, Interval toExpansion)
		{
			if (isXDirection)
			{
				if (isToExterior && fromExpansion.max < toExpansion.min)
					return true;
				if (isFromExterior && toExpansion.max < fromExpansion.min)
					return true;
			}
			if (!isXDirection)
			{
				if (isFromExterior && fromExpansion.max < toExpansion.min)
					return true;
				if (isToExterior && toExpansion.max < fromExpansion.min)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The first node with a given name wins and later duplicates are ignored. Calling this
		/// again rebuilds the table from the current graph.
		/// </summary>
		public void loadParameters(PalladioGraph locModel)
		{
			parameters = new Dictionary<string,double>();
			IEnumerable<INode> paramNodes = locModel.GetExactNodes(ParameterNode.TypeInstance);
			foreach(IParameterNode pnode in paramNodes)
			{
				if(! parameters.ContainsKey(pnode.Name))
				{
					parameters.Add(pnode.Name, pnode.Value);
				}
			}
		}

		#endregion


		/* Prepare a rvt document for Palladianess */
		public Boolean prepareDocument()
		{
			// The order matters: tagged elements are cleared before levels and families are set
			// up, and the EdgeID binding is made last so that later draws can set the parameter.
			setVisibility(true);
			deleteEdgeElements();
			
			getLevels();
			importRevitLibraries();

			SetNewParameterToInstanceWall(OpenExternalSharedParamFile());
			return true;
		}

		/* Stuff needed to import a rvt group document */
		public Autodesk.Revit.DB.Document importGroup()
		{
			string locationOfGrappa = Assembly.GetAssembly(typeof(GrammarRibbon)).Location;
			string assemblyDirectory = Path.GetDirectoryName(locationOfGrappa);
			// Opens the bundled file as a separate document and does not activate it.
			return this.app.Application.OpenDocumentFile(Path.Combine(assemblyDirectory + "\\Revit\\PalladianEssentials.rvt"));
		}


		//promting a new project to use
		public void makeNewDocument()
		{
			string locationOfGrappa = Assembly.GetAssembly(typeof(GrammarRibbon)).Location; //lokalisera var filen är
			string assemblyDirectory = Path.GetDirectoryName(locationOfGrappa); // hitta mappen den ligger i 
			string fileLocation = Path.Combine(assemblyDirectory + "\\Revit\\PalladianTemplate.rte"); //mallen som skall användas (korrekta väggtyper med mera)
			// With no active document, a project is built from the bundled template, saved to the
			// temp folder and opened. A failed save or close is ignored and the open is still
			// attempted.
			if (app.ActiveUIDocument == null)	// om ingen profil är vald
			{
				string fileName = Path.Combine(Path.GetTempPath(), "Palladian.rvt");
				Autodesk.Revit.DB.Document doc = app.Application.NewProjectDocument(fileLocation);
				Autodesk.Revit.DB.SaveAsOptions o = new Autodesk.Revit.DB.SaveAsOptions();
				o.OverwriteExistingFile = true;
				try
				{
					doc.SaveAs(fileName,o);
					doc.Close();
				}
				catch (Exception)
				{

				}
				app.OpenAndActivateDocument(fileName);
				return;
			}
			// With a document open, this only warns when the wall type is missing; getWallType
			// will then fall back to another basic type.
			string wtName = "Palladian Wall - 1' 8\"";
			if(!hasWallType(wtName))
			{
				TaskDialog.Show("Wall error", wtName+" could not be found. Try closing all files and initialzing a design via the ribbon. In the meantime a generic walltype will be used. This may lead to unexptected results.");
			}
		}

		public void setVisibility(bool visiblity)
		{
			// Categories are matched by display name, so only these four names are toggled in the
			// active view.
			foreach (Category c in app.ActiveUIDocument.Document.Settings.Categories)
			{
				if (c.Name == "Grids" || c.Name == "Walls" || c.Name == "Windows" || c.Name == "Doors")
				{
					app.ActiveUIDocument.Document.ActiveView.setVisibility(c, visiblity);
				}
			}
		}

		public void setVisibility(string categoryName, bool visibility)
		{
			foreach (Category c in app.ActiveUIDocument.Document.Settings.Categories)
			{
				if (c.Name == categoryName)
				{
					app.ActiveUIDocument.Document.ActiveView.setVisibility(c, visibility);
				}
			}
		}

		private void importRevitLibraries()
		{
			externalDoorFS = getFamily("PalladianDoor.rfa", "4'");
			internalDoorFS = getFamily("PalladianDoor.rfa", "3'");
			archFS = getFamily("PalladianDoor.rfa", "6'");
			windowFS = getFamily("PalladianWindow.rfa", "4'");
			smallWindowFS = getFamily("PalladianWindow.rfa", "2'");
			columnFS = getFamily("PalladianColumn.rfa", "2'");
			wt = getWallType("Palladian Wall - 1' 8\"");
		}

		// Handling levels.
		private void getLevels()
		{
			// Picks the lowest level as the base and forces its elevation to 0. The first level
			// exactly 18.5 ft above it becomes the top; if none exists, one is created. For
			// example, levels at 0 and 12 lead to a new level at 18.5.
			Autodesk.Revit.DB.Document doc = app.ActiveUIDocument.Document;
			fromLevel = null;
			toLevel = null;

			IOrderedEnumerable<Level> levels = FindAndSortLevels(doc);

			int nLevels = levels.Count();
			if (nLevels == 0)
			{
				// An empty document gets a base level at elevation 0, and the check below then
				// adds the top level.
				fromLevel = doc.Create.NewLevel(0);
			}
			else
			{
				foreach (Level curLevel in levels)
				{
					if (fromLevel == null)
					{
						fromLevel = curLevel;
						fromLevel.Elevation = 0;
					}
					else if (toLevel == null && curLevel.Elevation == fromLevel.Elevation + 18.5)
					{
						toLevel = curLevel;
					}
				}
			}
			if (toLevel == null)
			{
				toLevel = doc.Create.NewLevel(fromLevel.Elevation + 18.5);
			}
		}

		
		private IOrderedEnumerable<Level> FindAndSortLevels(Autodesk.Revit.DB.Document doc)
		{
			// Returns all levels ordered by ascending elevation, so the first one is the lowest.
			return from e in
				  new FilteredElementCollector(doc)
					.WherePasses(new ElementClassFilter(typeof(Level), false)).Cast<Level>()
				   orderby e.Elevation
				   select e;
		}

		//Extracts an Interval associated with a Node. Keep in mind all Nodes have an Interval in 
		//both X and Y-direction.
		Interval getExpansion(ISpaceNode n, bool isXDirection)
		{
			Interval expansion = null;
			if (n == null)
				return expansion;

			EdgeType inverseType;
			if (isXDirection)
			{
				inverseType = YDirectionEdge.TypeInstance;
			}
			else
			{
				inverseType = XDirectionEdge.TypeInstance;
			}

			// The interval starts at the first perpendicular AxisID, and each further ID is passed
			// to Interval.add. With no such edges the result stays null.
			foreach (IDirectionEdge e in n.GetExactIncident(inverseType))
			{
				int expValue = e.AxisID;
				if (expansion == null)
				{
					expansion = new Interval(expValue, expValue);
				}
				else
				{
					expansion.add(expValue);
				}
			}
			return expansion;
		}

		/// <summary>
		/// Adds half of each incident edge's Offset into four slots: positive X, positive Y,
		/// negative X, negative Y. For example, X offsets 2 and -4 with a Y offset of 1 give [1,
		/// 0.5, -2, 0]. A null node gives four zeros.
		/// </summary>
		private double[] getOffset(INode n)
		{
			double[] offsets = new double[4];
			if (n == null)
				return offsets;

			foreach (IDirectionEdge e in n.Incident)
			{
				double offsetVal;
				if (e.Type == XDirectionEdge.TypeInstance)
				{
					offsetVal = e.Offset;
					if (offsetVal > 0.0)
						offsets[0] += offsetVal / 2.0;
					else
						offsets[2] += offsetVal / 2.0;
				}
				if (e.Type == YDirectionEdge.TypeInstance)
				{
					offsetVal = e.Offset;
					if (offsetVal > 0.0)
						offsets[1] += offsetVal / 2.0;
					else
						offsets[3] += offsetVal / 2.0;
				}
			}
			return offsets;
		}

		/// <summary>
		/// Fills the cache from the graph on first use. A missing name is logged to the console and
		/// replaced by the default.
		/// </summary>
		private double getParameter(PalladioGraph locModel, String parameter, double defaultValue)
		{
			if (parameters == null)
			{
				loadParameters(locModel);
			}
			if (parameters.ContainsKey(parameter))
				return parameters[parameter];
			else
			{
				Console.WriteLine("Parameter {0} misssing. Using {1} instead.", parameter, defaultValue);
				return defaultValue;
			}
		}

		/// <summary>
		/// Missing sizes default to 10 ft.
		/// </summary>
		private double getParameter(PalladioGraph locModel, String parameter)
		{
			return getParameter(locModel, parameter, 10.0);
		}

		/// <summary>
		/// The selection filter 
		/// </summary>
		public class EdgeIDSelectionFilter : ISelectionFilter
		{
			/// <summary>
			///  The allow element method 
			/// </summary>
			public bool AllowElement(Element element)
			{
				// Admits only elements carrying EdgeID, which are the walls and columns this class
				// tagged.
				if (element.get_Parameter("EdgeID") != null) 
					return true;
				return false;
			}

			/// <summary>
			///  The allow reference method 
			/// </summary>
			public bool AllowReference(Reference refer, XYZ point)
			{
				// Sub-element references are refused, so only whole elements can be picked.
				return false;
			}
		}

		//Shows all gridlines in a given view.
		public void ShowAll()
		{
			FilteredElementCollector fec = new FilteredElementCollector(app.ActiveUIDocument.Document);
			fec.OfClass(typeof(Grid));
			FilteredElementIterator fecIterator = fec.GetElementIterator();
			fecIterator.Reset();

			ElementSet elems = new ElementSet();
			while (fecIterator.MoveNext())
			{
				Grid grid = fecIterator.Current as Grid;
				elems.Insert(grid);
			}

			// Shows all grids in the active view and refreshes it.
			app.ActiveUIDocument.ShowElements(elems);
			app.ActiveUIDocument.RefreshActiveView();
		}

		private DefinitionFile OpenExternalSharedParamFile()
		{
			// Load file and parameters.
			string locationOfGrappa = Assembly.GetAssembly(typeof(GrammarRibbon)).Location; //lokalisera var filen är
			string assemblyDirectory = Path.GetDirectoryName(locationOfGrappa); // hitta mappen den ligger i 
			string fileLocation = Path.Combine(assemblyDirectory + "\\Revit\\PalladianParameters.txt");
			// An empty file is created if none exists, so that OpenSharedParameterFile has
			// something to open; the setting is application-wide.
			if (!File.Exists(fileLocation))
			{
				FileStream fs = File.Create(fileLocation);
				fs.Close();
			}
			app.Application.SharedParametersFilename = fileLocation;
			return app.Application.OpenSharedParameterFile();
		}

		/// <summary>
		/// Reuses or creates the group and the integer EdgeID definition, then binds EdgeID as an
		/// instance parameter to the Walls and Columns categories. Returns Insert's result.
		/// </summary>
		public bool SetNewParameterToInstanceWall(DefinitionFile myDefinitionFile)
		{
			DefinitionGroups myGroups = myDefinitionFile.Groups;
			DefinitionGroup myGroup = myGroups["PalladianTransformations"];
			if (myGroup == null)
			{
				myGroup = myGroups.Create("PalladianTransformations");
			}
			Definition definition = myGroup.Definitions["EdgeID"];
			if (definition == null)
			{
				definition = myGroup.Definitions.Create("EdgeID", ParameterType.Integer);
			}
			// this part of the program creates a parameter for each instance of a family created by Revit
			CategorySet myCategories = app.Application.Create.NewCategorySet();

			// Only walls and columns are bound, which is why doors and windows never carry EdgeID
			// and are not found by the EdgeID lookups.
			List<BuiltInCategory> bic = new List<BuiltInCategory>();
			bic.Add(BuiltInCategory.OST_Walls);
			bic.Add(BuiltInCategory.OST_Columns);
			foreach(BuiltInCategory c in bic)
			myCategories.Insert(app.ActiveUIDocument.Document.Settings.Categories[c]);

			InstanceBinding instanceBinding = app.Application.Create.NewInstanceBinding(myCategories);
			BindingMap bindingMap = app.ActiveUIDocument.Document.ParameterBindings;

			bool instanceAdded = bindingMap.Insert(definition, instanceBinding, BuiltInParameterGroup.PG_TEXT);

			return instanceAdded;
		}
	}
}
