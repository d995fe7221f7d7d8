/*
 * Builds a registry of named graph-rewrite actions over an LGSP graph. During construction each
 * rule named here is first analysed on its own. Its action object is then stored in the inherited
 * actions collection under a string key, and the same Instance value goes into a public field
 * typed by the action's IAction_ interface. After every rule has gone through that first pass, one
 * ComputeInterPatternRelations call runs, and then a second analysis pass walks the same rule list
 * in the same order. The two constructors differ only in the base constructor they call, and both
 * finish by running InitActions. Two overridden properties return fixed strings.
 */
using System;

using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Extends LGSPActions with one public field per action, so callers can reach an action either
	/// by name through the inherited actions collection or directly through a typed field. For a
	/// given name, the field and the collection entry are both filled from the same Action_
	/// Instance property, read back to back in InitActions. The collection entry is cast to
	/// LGSPAction, while the field keeps the action's own interface type.
	/// </summary>
	public class PalladioActions : GRGEN_LGSP.LGSPActions
	{
		/// <summary>
		/// Every field from here to getYEdge is assigned only inside InitActions and keeps its
		/// default null until that method reaches its line. Each field name is identical to the
		/// string key used for the same action in actions. Renaming an action therefore means
		/// changing the field, the key string, the cast line and both analyzer calls together, or
		/// typed and by-name access stop pointing at the same action. These fields are public and
		/// writable, so assigning one later replaces only the field and leaves the actions entry
		/// under that name unchanged.
		/// </summary>
		public IAction_missingNorthSouthWindows missingNorthSouthWindows;
		public IAction_missingEastWestWindows missingEastWestWindows;
		public IAction_missingNorthSouthDoors missingNorthSouthDoors;
		public IAction_missingEastWestDoors missingEastWestDoors;
		public IAction_missingExternalTrio missingExternalTrio;
		public IAction_missingNorthSouthCentreDoor missingNorthSouthCentreDoor;
		/// <summary>
		/// init, addAdditionalXPair, addAdditionalYNode, finishGrid, fillGrid and orientate are
		/// declared and registered consecutively in this order. Each one still gets its own key and
		/// its own pair of analyzer calls, exactly like every other entry.
		/// </summary>
		public IAction_init init;
		public IAction_addAdditionalXPair addAdditionalXPair;
		public IAction_addAdditionalYNode addAdditionalYNode;
		public IAction_finishGrid finishGrid;
		public IAction_fillGrid fillGrid;
		public IAction_orientate orientate;
		/// <summary>
		/// The X, YCentre and Y names each come as three separate actions: a grappa_rule_ form, a
		/// plain verb form and a -able form, so this block holds nine distinct keys. Nothing in
		/// this class derives one form from another. Removing one therefore means deleting its
		/// field, its three registration lines and its line in the second analysis pass, while
		/// leaving the other two forms intact.
		/// </summary>
		public IAction_grappa_rule_collapseXEdge grappa_rule_collapseXEdge;
		public IAction_collapseXEdge collapseXEdge;
		public IAction_collapsableXEdge collapsableXEdge;
		public IAction_grappa_rule_collapseYCentreEdge grappa_rule_collapseYCentreEdge;
		public IAction_collapseYCentreEdge collapseYCentreEdge;
		public IAction_collapsableYCentreEdge collapsableYCentreEdge;
		public IAction_grappa_rule_collapseYEdge grappa_rule_collapseYEdge;
		public IAction_collapseYEdge collapseYEdge;
		public IAction_collapsableYEdge collapsableYEdge;
		/// <summary>
		/// doCollapseNodes stands alone after the nine collapse actions. It is registered right
		/// after collapsableYEdge and before the make… space actions.
		/// </summary>
		public IAction_doCollapseNodes doCollapseNodes;
		/// <summary>
		/// Each make… space action for the I, T and Plus names has a makeAll… counterpart declared
		/// and registered just before it. The two are independent entries with their own keys and
		/// fields.
		/// </summary>
		public IAction_makeAllISpaces makeAllISpaces;
		public IAction_makeISpace makeISpace;
		public IAction_makeAllTSpaces makeAllTSpaces;
		public IAction_makeTSpace makeTSpace;
		public IAction_makeAllPlusSpaces makeAllPlusSpaces;
		public IAction_makePlusSpace makePlusSpace;
		public IAction_finishLayout finishLayout;
		/// <summary>
		/// Four same…Interval actions cover Min and Max for X and Y. With setOffset they sit
		/// between finishLayout and the realign actions, in both the field list and the
		/// registration order.
		/// </summary>
		public IAction_sameMinXInterval sameMinXInterval;
		public IAction_sameMaxXInterval sameMaxXInterval;
		public IAction_sameMinYInterval sameMinYInterval;
		public IAction_sameMaxYInterval sameMaxYInterval;
		public IAction_setOffset setOffset;
		/// <summary>
		/// The realign actions repeat the three-form pattern of the collapse block (grappa_rule_,
		/// verb, -able) for X, YCentre and Y, giving nine more distinct keys.
		/// </summary>
		public IAction_grappa_rule_realignXEdge grappa_rule_realignXEdge;
		public IAction_realignXEdge realignXEdge;
		public IAction_realignableXEdge realignableXEdge;
		public IAction_grappa_rule_realignYCentreEdge grappa_rule_realignYCentreEdge;
		public IAction_realignYCentreEdge realignYCentreEdge;
		public IAction_realignableYCentreEdge realignableYCentreEdge;
		public IAction_grappa_rule_realignYEdge grappa_rule_realignYEdge;
		public IAction_realignYEdge realignYEdge;
		public IAction_realignableYEdge realignableYEdge;
		/// <summary>
		/// Loggia, portico and entrance each have both an is… and an isPotential… action,
		/// registered under separate keys. makeIntoLoggia precedes them, and the has… actions that
		/// follow are likewise separate entries.
		/// </summary>
		public IAction_makeIntoLoggia makeIntoLoggia;
		public IAction_isPotentialLoggia isPotentialLoggia;
		public IAction_isLoggia isLoggia;
		public IAction_isPotentialPortico isPotentialPortico;
		public IAction_isPortico isPortico;
		public IAction_isPotentialEntrance isPotentialEntrance;
		public IAction_isEntrance isEntrance;
		public IAction_hasSideWalls hasSideWalls;
		public IAction_hasSideColumns hasSideColumns;
		public IAction_hasFrontWalls hasFrontWalls;
		public IAction_hasWidthOfThree hasWidthOfThree;
		public IAction_hasFrontColumns hasFrontColumns;
		public IAction_hasInflection hasInflection;
		/// <summary>
		/// The add… actions from here through addColumns are each single entries. Only
		/// addNorthInflectionOld and addNorthInflection share a stem, and they are still two
		/// distinct keys.
		/// </summary>
		public IAction_addEntrance addEntrance;
		public IAction_addPortico addPortico;
		public IAction_addSouthInflection addSouthInflection;
		/// <summary>
		/// Both the …Old name and the plain name are declared and registered, so a caller choosing
		/// by string must pick the exact key it needs; neither entry replaces the other.
		/// </summary>
		public IAction_addNorthInflectionOld addNorthInflectionOld;
		public IAction_addNorthInflection addNorthInflection;
		public IAction_deleteWallsFromLoggia deleteWallsFromLoggia;
		public IAction_addWallsToLoggia addWallsToLoggia;
		public IAction_addEastWestWalls addEastWestWalls;
		public IAction_addNorthOrSouthColumns addNorthOrSouthColumns;
		public IAction_addColonnade addColonnade;
		public IAction_deleteWall deleteWall;
		public IAction_addWall addWall;
		public IAction_addDoor addDoor;
		public IAction_addColumns addColumns;
		/// <summary>
		/// The NorthSouthWindows, EastWestWindows, NorthSouthDoors and EastWestDoors families, plus
		/// NorthSouthCentreDoor further down, each have four actions: grappa_rule_add…, add…,
		/// addRandom… and add…ByNum. Each missing… name at the top of the list has an add… action
		/// with a matching stem, addExternalTrio included.
		/// </summary>
		public IAction_grappa_rule_addNorthSouthWindows grappa_rule_addNorthSouthWindows;
		public IAction_addNorthSouthWindows addNorthSouthWindows;
		public IAction_addRandomNorthSouthWindows addRandomNorthSouthWindows;
		public IAction_addNorthSouthWindowsByNum addNorthSouthWindowsByNum;
		public IAction_grappa_rule_addEastWestWindows grappa_rule_addEastWestWindows;
		public IAction_addEastWestWindows addEastWestWindows;
		public IAction_addRandomEastWestWindows addRandomEastWestWindows;
		public IAction_addEastWestWindowsByNum addEastWestWindowsByNum;
		public IAction_grappa_rule_addNorthSouthDoors grappa_rule_addNorthSouthDoors;
		public IAction_addNorthSouthDoors addNorthSouthDoors;
		public IAction_addRandomNorthSouthDoors addRandomNorthSouthDoors;
		public IAction_addNorthSouthDoorsByNum addNorthSouthDoorsByNum;
		public IAction_grappa_rule_addEastWestDoors grappa_rule_addEastWestDoors;
		public IAction_addEastWestDoors addEastWestDoors;
		public IAction_addRandomEastWestDoors addRandomEastWestDoors;
		public IAction_addEastWestDoorsByNum addEastWestDoorsByNum;
		/// <summary>
		/// addExternalDoor and addExternalTrio are single entries, placed between the EastWestDoors
		/// family and the NorthSouthCentreDoor family.
		/// </summary>
		public IAction_addExternalDoor addExternalDoor;
		public IAction_addExternalTrio addExternalTrio;
		public IAction_grappa_rule_addNorthSouthCentreDoor grappa_rule_addNorthSouthCentreDoor;
		public IAction_addNorthSouthCentreDoor addNorthSouthCentreDoor;
		public IAction_addRandomNorthSouthCentreDoor addRandomNorthSouthCentreDoor;
		public IAction_addNorthSouthCentreDoorByNum addNorthSouthCentreDoorByNum;
		/// <summary>
		/// startFlood, floodStep and dryNode are registered consecutively as three independent
		/// keys.
		/// </summary>
		public IAction_startFlood startFlood;
		public IAction_floodStep floodStep;
		public IAction_dryNode dryNode;
		/// <summary>
		/// setParameter, updateParameter and getParameter use the singular stem. setParameters and
		/// isParameters further down use the plural and are different keys, so a by-name lookup
		/// must match the exact letters.
		/// </summary>
		public IAction_setParameter setParameter;
		public IAction_updateParameter updateParameter;
		public IAction_getParameter getParameter;
		public IAction_finalize finalize;
		public IAction_deleteOrientationEdge deleteOrientationEdge;
		/// <summary>
		/// The field and its key are spelled copyNeigbourToNode, and by-name lookups must use that
		/// spelling exactly.
		/// </summary>
		public IAction_copyNeigbourToNode copyNeigbourToNode;
		public IAction_deleteNode deleteNode;
		/// <summary>
		/// Seven set…/is… pairs follow, for Empty, Grid, Layout, Realign, Extensions, Openings and
		/// Parameters. Each pair is declared and registered with the set… action first.
		/// </summary>
		public IAction_setEmpty setEmpty;
		public IAction_isEmpty isEmpty;
		public IAction_setGrid setGrid;
		public IAction_isGrid isGrid;
		public IAction_setLayout setLayout;
		public IAction_isLayout isLayout;
		public IAction_setRealign setRealign;
		public IAction_isRealign isRealign;
		public IAction_setExtensions setExtensions;
		public IAction_isExtensions isExtensions;
		public IAction_setOpenings setOpenings;
		public IAction_isOpenings isOpenings;
		public IAction_setParameters setParameters;
		public IAction_isParameters isParameters;
		/// <summary>
		/// getXEdge and getYEdge come last in the field list, in the first pass and in the second
		/// pass, so they are the final rules the analyzer processes.
		/// </summary>
		public IAction_getXEdge getXEdge;
		public IAction_getYEdge getYEdge;
		
		/// <summary>
		/// Hands the graph and the two assembly-name strings unchanged to the matching LGSPActions
		/// constructor, then builds the action table. C# runs the base constructor before this
		/// body, so InitActions can rely on the base state, including the actions collection it
		/// fills.
		/// </summary>
		public PalladioActions(GRGEN_LGSP.LGSPGraph lgspgraph, String modelAsmName, String actionsAsmName)
			: base(lgspgraph, modelAsmName, actionsAsmName)
		{
			// If anything inside InitActions throws, construction fails and no partially
			// registered instance is returned to the caller.
			InitActions();
		}

		/// <summary>
		/// Same as the other constructor, except only the graph is passed to the base. Both
		/// overloads end in the same InitActions call, so the registered names and fields do not
		/// depend on which one is used.
		/// </summary>
		public PalladioActions(GRGEN_LGSP.LGSPGraph lgspgraph)
			: base(lgspgraph)
		{
			// This is the only place this overload fills the fields and the actions collection;
			// without it every typed field would remain null.
			InitActions();
		}
		
		/// <summary>
		/// Private by default and called once per constructed instance. It fills the typed fields
		/// and the actions collection, and it drives the analyzer through three strict phases.
		/// First, each rule is passed to AnalyzeNestingOfAndRemember and its action is registered,
		/// one rule at a time. Second, ComputeInterPatternRelations runs once. Third, each rule
		/// goes to AnalyzeWithInterPatternRelationsKnown, in the same order. Adding a rule requires
		/// touching the field list, the first phase and the third phase.
		/// </summary>
		void InitActions()
		{
			// A local analyzer used only for this call. Whatever it remembers across the three
			// phases lives in this one object, so all three phases must use this same instance.
			GRGEN_LGSP.PatternGraphAnalyzer analyzer = new GRGEN_LGSP.PatternGraphAnalyzer();

			// Each rule takes three lines in this phase. For example,
			// Rule_missingNorthSouthWindows.Instance is handed to the analyzer,
			// Action_missingNorthSouthWindows.Instance is added under the key
			// "missingNorthSouthWindows", and the same Instance property is stored in the
			// missingNorthSouthWindows field. The analyzer receives the Rule_ object, while the
			// collection and the field receive the Action_ object.
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingNorthSouthWindows.Instance);
			// The explicit cast to LGSPAction is checked at run time, so an Action_ instance that
			// is not an LGSPAction would throw here and abort construction. The key string is the
			// lookup name callers use against actions.
			actions.Add("missingNorthSouthWindows", (GRGEN_LGSP.LGSPAction) Action_missingNorthSouthWindows.Instance);
			// Reads Instance a second time rather than reusing a local variable. The field and the
			// collection entry refer to the same action only as long as that property returns the
			// same object on both reads.
			missingNorthSouthWindows = Action_missingNorthSouthWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingEastWestWindows.Instance);
			actions.Add("missingEastWestWindows", (GRGEN_LGSP.LGSPAction) Action_missingEastWestWindows.Instance);
			missingEastWestWindows = Action_missingEastWestWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingNorthSouthDoors.Instance);
			actions.Add("missingNorthSouthDoors", (GRGEN_LGSP.LGSPAction) Action_missingNorthSouthDoors.Instance);
			missingNorthSouthDoors = Action_missingNorthSouthDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingEastWestDoors.Instance);
			actions.Add("missingEastWestDoors", (GRGEN_LGSP.LGSPAction) Action_missingEastWestDoors.Instance);
			missingEastWestDoors = Action_missingEastWestDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingExternalTrio.Instance);
			actions.Add("missingExternalTrio", (GRGEN_LGSP.LGSPAction) Action_missingExternalTrio.Instance);
			missingExternalTrio = Action_missingExternalTrio.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_missingNorthSouthCentreDoor.Instance);
			actions.Add("missingNorthSouthCentreDoor", (GRGEN_LGSP.LGSPAction) Action_missingNorthSouthCentreDoor.Instance);
			missingNorthSouthCentreDoor = Action_missingNorthSouthCentreDoor.Instance;
			// init is handled exactly like the surrounding entries, with no special first-pass
			// treatment; the key "init" matches the field name.
			analyzer.AnalyzeNestingOfAndRemember(Rule_init.Instance);
			actions.Add("init", (GRGEN_LGSP.LGSPAction) Action_init.Instance);
			init = Action_init.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addAdditionalXPair.Instance);
			actions.Add("addAdditionalXPair", (GRGEN_LGSP.LGSPAction) Action_addAdditionalXPair.Instance);
			addAdditionalXPair = Action_addAdditionalXPair.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addAdditionalYNode.Instance);
			actions.Add("addAdditionalYNode", (GRGEN_LGSP.LGSPAction) Action_addAdditionalYNode.Instance);
			addAdditionalYNode = Action_addAdditionalYNode.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_finishGrid.Instance);
			actions.Add("finishGrid", (GRGEN_LGSP.LGSPAction) Action_finishGrid.Instance);
			finishGrid = Action_finishGrid.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_fillGrid.Instance);
			actions.Add("fillGrid", (GRGEN_LGSP.LGSPAction) Action_fillGrid.Instance);
			fillGrid = Action_fillGrid.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_orientate.Instance);
			actions.Add("orientate", (GRGEN_LGSP.LGSPAction) Action_orientate.Instance);
			orientate = Action_orientate.Instance;
			// From here the three forms for X, YCentre and Y are registered in grappa_rule_, verb,
			// -able order. Each form's Rule_ object is analysed just before its Action_ object is
			// added.
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_collapseXEdge.Instance);
			actions.Add("grappa_rule_collapseXEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_collapseXEdge.Instance);
			grappa_rule_collapseXEdge = Action_grappa_rule_collapseXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapseXEdge.Instance);
			actions.Add("collapseXEdge", (GRGEN_LGSP.LGSPAction) Action_collapseXEdge.Instance);
			collapseXEdge = Action_collapseXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapsableXEdge.Instance);
			actions.Add("collapsableXEdge", (GRGEN_LGSP.LGSPAction) Action_collapsableXEdge.Instance);
			collapsableXEdge = Action_collapsableXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_collapseYCentreEdge.Instance);
			actions.Add("grappa_rule_collapseYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_collapseYCentreEdge.Instance);
			grappa_rule_collapseYCentreEdge = Action_grappa_rule_collapseYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapseYCentreEdge.Instance);
			actions.Add("collapseYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_collapseYCentreEdge.Instance);
			collapseYCentreEdge = Action_collapseYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapsableYCentreEdge.Instance);
			actions.Add("collapsableYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_collapsableYCentreEdge.Instance);
			collapsableYCentreEdge = Action_collapsableYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_collapseYEdge.Instance);
			actions.Add("grappa_rule_collapseYEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_collapseYEdge.Instance);
			grappa_rule_collapseYEdge = Action_grappa_rule_collapseYEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapseYEdge.Instance);
			actions.Add("collapseYEdge", (GRGEN_LGSP.LGSPAction) Action_collapseYEdge.Instance);
			collapseYEdge = Action_collapseYEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_collapsableYEdge.Instance);
			actions.Add("collapsableYEdge", (GRGEN_LGSP.LGSPAction) Action_collapsableYEdge.Instance);
			collapsableYEdge = Action_collapsableYEdge.Instance;
			// doCollapseNodes follows the nine collapse entries in this phase, matching its
			// position in the field list.
			analyzer.AnalyzeNestingOfAndRemember(Rule_doCollapseNodes.Instance);
			actions.Add("doCollapseNodes", (GRGEN_LGSP.LGSPAction) Action_doCollapseNodes.Instance);
			doCollapseNodes = Action_doCollapseNodes.Instance;
			// The three makeAll…/make… pairs register the makeAll… action first in each pair, the
			// same order as the fields.
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeAllISpaces.Instance);
			actions.Add("makeAllISpaces", (GRGEN_LGSP.LGSPAction) Action_makeAllISpaces.Instance);
			makeAllISpaces = Action_makeAllISpaces.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeISpace.Instance);
			actions.Add("makeISpace", (GRGEN_LGSP.LGSPAction) Action_makeISpace.Instance);
			makeISpace = Action_makeISpace.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeAllTSpaces.Instance);
			actions.Add("makeAllTSpaces", (GRGEN_LGSP.LGSPAction) Action_makeAllTSpaces.Instance);
			makeAllTSpaces = Action_makeAllTSpaces.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeTSpace.Instance);
			actions.Add("makeTSpace", (GRGEN_LGSP.LGSPAction) Action_makeTSpace.Instance);
			makeTSpace = Action_makeTSpace.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeAllPlusSpaces.Instance);
			actions.Add("makeAllPlusSpaces", (GRGEN_LGSP.LGSPAction) Action_makeAllPlusSpaces.Instance);
			makeAllPlusSpaces = Action_makeAllPlusSpaces.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_makePlusSpace.Instance);
			actions.Add("makePlusSpace", (GRGEN_LGSP.LGSPAction) Action_makePlusSpace.Instance);
			makePlusSpace = Action_makePlusSpace.Instance;
			// finishLayout, the four same…Interval rules and setOffset are registered in field
			// order before the realign block.
			analyzer.AnalyzeNestingOfAndRemember(Rule_finishLayout.Instance);
			actions.Add("finishLayout", (GRGEN_LGSP.LGSPAction) Action_finishLayout.Instance);
			finishLayout = Action_finishLayout.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_sameMinXInterval.Instance);
			actions.Add("sameMinXInterval", (GRGEN_LGSP.LGSPAction) Action_sameMinXInterval.Instance);
			sameMinXInterval = Action_sameMinXInterval.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_sameMaxXInterval.Instance);
			actions.Add("sameMaxXInterval", (GRGEN_LGSP.LGSPAction) Action_sameMaxXInterval.Instance);
			sameMaxXInterval = Action_sameMaxXInterval.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_sameMinYInterval.Instance);
			actions.Add("sameMinYInterval", (GRGEN_LGSP.LGSPAction) Action_sameMinYInterval.Instance);
			sameMinYInterval = Action_sameMinYInterval.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_sameMaxYInterval.Instance);
			actions.Add("sameMaxYInterval", (GRGEN_LGSP.LGSPAction) Action_sameMaxYInterval.Instance);
			sameMaxYInterval = Action_sameMaxYInterval.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setOffset.Instance);
			actions.Add("setOffset", (GRGEN_LGSP.LGSPAction) Action_setOffset.Instance);
			setOffset = Action_setOffset.Instance;
			// The realign block mirrors the collapse block's three-form order for X, YCentre and
			// Y.
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_realignXEdge.Instance);
			actions.Add("grappa_rule_realignXEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_realignXEdge.Instance);
			grappa_rule_realignXEdge = Action_grappa_rule_realignXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignXEdge.Instance);
			actions.Add("realignXEdge", (GRGEN_LGSP.LGSPAction) Action_realignXEdge.Instance);
			realignXEdge = Action_realignXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignableXEdge.Instance);
			actions.Add("realignableXEdge", (GRGEN_LGSP.LGSPAction) Action_realignableXEdge.Instance);
			realignableXEdge = Action_realignableXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_realignYCentreEdge.Instance);
			actions.Add("grappa_rule_realignYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_realignYCentreEdge.Instance);
			grappa_rule_realignYCentreEdge = Action_grappa_rule_realignYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignYCentreEdge.Instance);
			actions.Add("realignYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_realignYCentreEdge.Instance);
			realignYCentreEdge = Action_realignYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignableYCentreEdge.Instance);
			actions.Add("realignableYCentreEdge", (GRGEN_LGSP.LGSPAction) Action_realignableYCentreEdge.Instance);
			realignableYCentreEdge = Action_realignableYCentreEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_realignYEdge.Instance);
			actions.Add("grappa_rule_realignYEdge", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_realignYEdge.Instance);
			grappa_rule_realignYEdge = Action_grappa_rule_realignYEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignYEdge.Instance);
			actions.Add("realignYEdge", (GRGEN_LGSP.LGSPAction) Action_realignYEdge.Instance);
			realignYEdge = Action_realignYEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_realignableYEdge.Instance);
			actions.Add("realignableYEdge", (GRGEN_LGSP.LGSPAction) Action_realignableYEdge.Instance);
			realignableYEdge = Action_realignableYEdge.Instance;
			// makeIntoLoggia, the is…/isPotential… actions and the has… actions are registered one
			// after another, each with its own key.
			analyzer.AnalyzeNestingOfAndRemember(Rule_makeIntoLoggia.Instance);
			actions.Add("makeIntoLoggia", (GRGEN_LGSP.LGSPAction) Action_makeIntoLoggia.Instance);
			makeIntoLoggia = Action_makeIntoLoggia.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isPotentialLoggia.Instance);
			actions.Add("isPotentialLoggia", (GRGEN_LGSP.LGSPAction) Action_isPotentialLoggia.Instance);
			isPotentialLoggia = Action_isPotentialLoggia.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isLoggia.Instance);
			actions.Add("isLoggia", (GRGEN_LGSP.LGSPAction) Action_isLoggia.Instance);
			isLoggia = Action_isLoggia.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isPotentialPortico.Instance);
			actions.Add("isPotentialPortico", (GRGEN_LGSP.LGSPAction) Action_isPotentialPortico.Instance);
			isPotentialPortico = Action_isPotentialPortico.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isPortico.Instance);
			actions.Add("isPortico", (GRGEN_LGSP.LGSPAction) Action_isPortico.Instance);
			isPortico = Action_isPortico.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isPotentialEntrance.Instance);
			actions.Add("isPotentialEntrance", (GRGEN_LGSP.LGSPAction) Action_isPotentialEntrance.Instance);
			isPotentialEntrance = Action_isPotentialEntrance.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isEntrance.Instance);
			actions.Add("isEntrance", (GRGEN_LGSP.LGSPAction) Action_isEntrance.Instance);
			isEntrance = Action_isEntrance.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasSideWalls.Instance);
			actions.Add("hasSideWalls", (GRGEN_LGSP.LGSPAction) Action_hasSideWalls.Instance);
			hasSideWalls = Action_hasSideWalls.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasSideColumns.Instance);
			actions.Add("hasSideColumns", (GRGEN_LGSP.LGSPAction) Action_hasSideColumns.Instance);
			hasSideColumns = Action_hasSideColumns.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasFrontWalls.Instance);
			actions.Add("hasFrontWalls", (GRGEN_LGSP.LGSPAction) Action_hasFrontWalls.Instance);
			hasFrontWalls = Action_hasFrontWalls.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasWidthOfThree.Instance);
			actions.Add("hasWidthOfThree", (GRGEN_LGSP.LGSPAction) Action_hasWidthOfThree.Instance);
			hasWidthOfThree = Action_hasWidthOfThree.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasFrontColumns.Instance);
			actions.Add("hasFrontColumns", (GRGEN_LGSP.LGSPAction) Action_hasFrontColumns.Instance);
			hasFrontColumns = Action_hasFrontColumns.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_hasInflection.Instance);
			actions.Add("hasInflection", (GRGEN_LGSP.LGSPAction) Action_hasInflection.Instance);
			hasInflection = Action_hasInflection.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEntrance.Instance);
			actions.Add("addEntrance", (GRGEN_LGSP.LGSPAction) Action_addEntrance.Instance);
			addEntrance = Action_addEntrance.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addPortico.Instance);
			actions.Add("addPortico", (GRGEN_LGSP.LGSPAction) Action_addPortico.Instance);
			addPortico = Action_addPortico.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addSouthInflection.Instance);
			actions.Add("addSouthInflection", (GRGEN_LGSP.LGSPAction) Action_addSouthInflection.Instance);
			addSouthInflection = Action_addSouthInflection.Instance;
			// Both inflection variants are registered, so the collection holds separate entries
			// for "addNorthInflectionOld" and "addNorthInflection".
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthInflectionOld.Instance);
			actions.Add("addNorthInflectionOld", (GRGEN_LGSP.LGSPAction) Action_addNorthInflectionOld.Instance);
			addNorthInflectionOld = Action_addNorthInflectionOld.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthInflection.Instance);
			actions.Add("addNorthInflection", (GRGEN_LGSP.LGSPAction) Action_addNorthInflection.Instance);
			addNorthInflection = Action_addNorthInflection.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_deleteWallsFromLoggia.Instance);
			actions.Add("deleteWallsFromLoggia", (GRGEN_LGSP.LGSPAction) Action_deleteWallsFromLoggia.Instance);
			deleteWallsFromLoggia = Action_deleteWallsFromLoggia.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addWallsToLoggia.Instance);
			actions.Add("addWallsToLoggia", (GRGEN_LGSP.LGSPAction) Action_addWallsToLoggia.Instance);
			addWallsToLoggia = Action_addWallsToLoggia.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEastWestWalls.Instance);
			actions.Add("addEastWestWalls", (GRGEN_LGSP.LGSPAction) Action_addEastWestWalls.Instance);
			addEastWestWalls = Action_addEastWestWalls.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthOrSouthColumns.Instance);
			actions.Add("addNorthOrSouthColumns", (GRGEN_LGSP.LGSPAction) Action_addNorthOrSouthColumns.Instance);
			addNorthOrSouthColumns = Action_addNorthOrSouthColumns.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addColonnade.Instance);
			actions.Add("addColonnade", (GRGEN_LGSP.LGSPAction) Action_addColonnade.Instance);
			addColonnade = Action_addColonnade.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_deleteWall.Instance);
			actions.Add("deleteWall", (GRGEN_LGSP.LGSPAction) Action_deleteWall.Instance);
			deleteWall = Action_deleteWall.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addWall.Instance);
			actions.Add("addWall", (GRGEN_LGSP.LGSPAction) Action_addWall.Instance);
			addWall = Action_addWall.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addDoor.Instance);
			actions.Add("addDoor", (GRGEN_LGSP.LGSPAction) Action_addDoor.Instance);
			addDoor = Action_addDoor.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addColumns.Instance);
			actions.Add("addColumns", (GRGEN_LGSP.LGSPAction) Action_addColumns.Instance);
			addColumns = Action_addColumns.Instance;
			// Each opening family is registered in grappa_rule_, plain, Random, ByNum order, so
			// every family contributes four keys to actions.
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_addNorthSouthWindows.Instance);
			actions.Add("grappa_rule_addNorthSouthWindows", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_addNorthSouthWindows.Instance);
			grappa_rule_addNorthSouthWindows = Action_grappa_rule_addNorthSouthWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthWindows.Instance);
			actions.Add("addNorthSouthWindows", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthWindows.Instance);
			addNorthSouthWindows = Action_addNorthSouthWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addRandomNorthSouthWindows.Instance);
			actions.Add("addRandomNorthSouthWindows", (GRGEN_LGSP.LGSPAction) Action_addRandomNorthSouthWindows.Instance);
			addRandomNorthSouthWindows = Action_addRandomNorthSouthWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthWindowsByNum.Instance);
			actions.Add("addNorthSouthWindowsByNum", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthWindowsByNum.Instance);
			addNorthSouthWindowsByNum = Action_addNorthSouthWindowsByNum.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_addEastWestWindows.Instance);
			actions.Add("grappa_rule_addEastWestWindows", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_addEastWestWindows.Instance);
			grappa_rule_addEastWestWindows = Action_grappa_rule_addEastWestWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEastWestWindows.Instance);
			actions.Add("addEastWestWindows", (GRGEN_LGSP.LGSPAction) Action_addEastWestWindows.Instance);
			addEastWestWindows = Action_addEastWestWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addRandomEastWestWindows.Instance);
			actions.Add("addRandomEastWestWindows", (GRGEN_LGSP.LGSPAction) Action_addRandomEastWestWindows.Instance);
			addRandomEastWestWindows = Action_addRandomEastWestWindows.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEastWestWindowsByNum.Instance);
			actions.Add("addEastWestWindowsByNum", (GRGEN_LGSP.LGSPAction) Action_addEastWestWindowsByNum.Instance);
			addEastWestWindowsByNum = Action_addEastWestWindowsByNum.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_addNorthSouthDoors.Instance);
			actions.Add("grappa_rule_addNorthSouthDoors", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_addNorthSouthDoors.Instance);
			grappa_rule_addNorthSouthDoors = Action_grappa_rule_addNorthSouthDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthDoors.Instance);
			actions.Add("addNorthSouthDoors", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthDoors.Instance);
			addNorthSouthDoors = Action_addNorthSouthDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addRandomNorthSouthDoors.Instance);
			actions.Add("addRandomNorthSouthDoors", (GRGEN_LGSP.LGSPAction) Action_addRandomNorthSouthDoors.Instance);
			addRandomNorthSouthDoors = Action_addRandomNorthSouthDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthDoorsByNum.Instance);
			actions.Add("addNorthSouthDoorsByNum", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthDoorsByNum.Instance);
			addNorthSouthDoorsByNum = Action_addNorthSouthDoorsByNum.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_addEastWestDoors.Instance);
			actions.Add("grappa_rule_addEastWestDoors", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_addEastWestDoors.Instance);
			grappa_rule_addEastWestDoors = Action_grappa_rule_addEastWestDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEastWestDoors.Instance);
			actions.Add("addEastWestDoors", (GRGEN_LGSP.LGSPAction) Action_addEastWestDoors.Instance);
			addEastWestDoors = Action_addEastWestDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addRandomEastWestDoors.Instance);
			actions.Add("addRandomEastWestDoors", (GRGEN_LGSP.LGSPAction) Action_addRandomEastWestDoors.Instance);
			addRandomEastWestDoors = Action_addRandomEastWestDoors.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addEastWestDoorsByNum.Instance);
			actions.Add("addEastWestDoorsByNum", (GRGEN_LGSP.LGSPAction) Action_addEastWestDoorsByNum.Instance);
			addEastWestDoorsByNum = Action_addEastWestDoorsByNum.Instance;
			// addExternalDoor and addExternalTrio are registered between the EastWestDoors and
			// NorthSouthCentreDoor families, as in the field list.
			analyzer.AnalyzeNestingOfAndRemember(Rule_addExternalDoor.Instance);
			actions.Add("addExternalDoor", (GRGEN_LGSP.LGSPAction) Action_addExternalDoor.Instance);
			addExternalDoor = Action_addExternalDoor.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addExternalTrio.Instance);
			actions.Add("addExternalTrio", (GRGEN_LGSP.LGSPAction) Action_addExternalTrio.Instance);
			addExternalTrio = Action_addExternalTrio.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_grappa_rule_addNorthSouthCentreDoor.Instance);
			actions.Add("grappa_rule_addNorthSouthCentreDoor", (GRGEN_LGSP.LGSPAction) Action_grappa_rule_addNorthSouthCentreDoor.Instance);
			grappa_rule_addNorthSouthCentreDoor = Action_grappa_rule_addNorthSouthCentreDoor.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthCentreDoor.Instance);
			actions.Add("addNorthSouthCentreDoor", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthCentreDoor.Instance);
			addNorthSouthCentreDoor = Action_addNorthSouthCentreDoor.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addRandomNorthSouthCentreDoor.Instance);
			actions.Add("addRandomNorthSouthCentreDoor", (GRGEN_LGSP.LGSPAction) Action_addRandomNorthSouthCentreDoor.Instance);
			addRandomNorthSouthCentreDoor = Action_addRandomNorthSouthCentreDoor.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_addNorthSouthCentreDoorByNum.Instance);
			actions.Add("addNorthSouthCentreDoorByNum", (GRGEN_LGSP.LGSPAction) Action_addNorthSouthCentreDoorByNum.Instance);
			addNorthSouthCentreDoorByNum = Action_addNorthSouthCentreDoorByNum.Instance;
			// The flood trio and the parameter actions follow. "setParameter" here and
			// "setParameters" later are different keys.
			analyzer.AnalyzeNestingOfAndRemember(Rule_startFlood.Instance);
			actions.Add("startFlood", (GRGEN_LGSP.LGSPAction) Action_startFlood.Instance);
			startFlood = Action_startFlood.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_floodStep.Instance);
			actions.Add("floodStep", (GRGEN_LGSP.LGSPAction) Action_floodStep.Instance);
			floodStep = Action_floodStep.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_dryNode.Instance);
			actions.Add("dryNode", (GRGEN_LGSP.LGSPAction) Action_dryNode.Instance);
			dryNode = Action_dryNode.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setParameter.Instance);
			actions.Add("setParameter", (GRGEN_LGSP.LGSPAction) Action_setParameter.Instance);
			setParameter = Action_setParameter.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_updateParameter.Instance);
			actions.Add("updateParameter", (GRGEN_LGSP.LGSPAction) Action_updateParameter.Instance);
			updateParameter = Action_updateParameter.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_getParameter.Instance);
			actions.Add("getParameter", (GRGEN_LGSP.LGSPAction) Action_getParameter.Instance);
			getParameter = Action_getParameter.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_finalize.Instance);
			actions.Add("finalize", (GRGEN_LGSP.LGSPAction) Action_finalize.Instance);
			finalize = Action_finalize.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_deleteOrientationEdge.Instance);
			actions.Add("deleteOrientationEdge", (GRGEN_LGSP.LGSPAction) Action_deleteOrientationEdge.Instance);
			deleteOrientationEdge = Action_deleteOrientationEdge.Instance;
			// The key keeps the field's spelling, so the collection entry is found only under
			// "copyNeigbourToNode".
			analyzer.AnalyzeNestingOfAndRemember(Rule_copyNeigbourToNode.Instance);
			actions.Add("copyNeigbourToNode", (GRGEN_LGSP.LGSPAction) Action_copyNeigbourToNode.Instance);
			copyNeigbourToNode = Action_copyNeigbourToNode.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_deleteNode.Instance);
			actions.Add("deleteNode", (GRGEN_LGSP.LGSPAction) Action_deleteNode.Instance);
			deleteNode = Action_deleteNode.Instance;
			// The seven set…/is… pairs are registered with the set… action first in each pair.
			analyzer.AnalyzeNestingOfAndRemember(Rule_setEmpty.Instance);
			actions.Add("setEmpty", (GRGEN_LGSP.LGSPAction) Action_setEmpty.Instance);
			setEmpty = Action_setEmpty.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isEmpty.Instance);
			actions.Add("isEmpty", (GRGEN_LGSP.LGSPAction) Action_isEmpty.Instance);
			isEmpty = Action_isEmpty.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setGrid.Instance);
			actions.Add("setGrid", (GRGEN_LGSP.LGSPAction) Action_setGrid.Instance);
			setGrid = Action_setGrid.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isGrid.Instance);
			actions.Add("isGrid", (GRGEN_LGSP.LGSPAction) Action_isGrid.Instance);
			isGrid = Action_isGrid.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setLayout.Instance);
			actions.Add("setLayout", (GRGEN_LGSP.LGSPAction) Action_setLayout.Instance);
			setLayout = Action_setLayout.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isLayout.Instance);
			actions.Add("isLayout", (GRGEN_LGSP.LGSPAction) Action_isLayout.Instance);
			isLayout = Action_isLayout.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setRealign.Instance);
			actions.Add("setRealign", (GRGEN_LGSP.LGSPAction) Action_setRealign.Instance);
			setRealign = Action_setRealign.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isRealign.Instance);
			actions.Add("isRealign", (GRGEN_LGSP.LGSPAction) Action_isRealign.Instance);
			isRealign = Action_isRealign.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setExtensions.Instance);
			actions.Add("setExtensions", (GRGEN_LGSP.LGSPAction) Action_setExtensions.Instance);
			setExtensions = Action_setExtensions.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isExtensions.Instance);
			actions.Add("isExtensions", (GRGEN_LGSP.LGSPAction) Action_isExtensions.Instance);
			isExtensions = Action_isExtensions.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setOpenings.Instance);
			actions.Add("setOpenings", (GRGEN_LGSP.LGSPAction) Action_setOpenings.Instance);
			setOpenings = Action_setOpenings.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isOpenings.Instance);
			actions.Add("isOpenings", (GRGEN_LGSP.LGSPAction) Action_isOpenings.Instance);
			isOpenings = Action_isOpenings.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_setParameters.Instance);
			actions.Add("setParameters", (GRGEN_LGSP.LGSPAction) Action_setParameters.Instance);
			setParameters = Action_setParameters.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_isParameters.Instance);
			actions.Add("isParameters", (GRGEN_LGSP.LGSPAction) Action_isParameters.Instance);
			isParameters = Action_isParameters.Instance;
			// getXEdge and getYEdge close the first phase. After this line every rule has been
			// remembered by the analyzer and every field is assigned.
			analyzer.AnalyzeNestingOfAndRemember(Rule_getXEdge.Instance);
			actions.Add("getXEdge", (GRGEN_LGSP.LGSPAction) Action_getXEdge.Instance);
			getXEdge = Action_getXEdge.Instance;
			analyzer.AnalyzeNestingOfAndRemember(Rule_getYEdge.Instance);
			actions.Add("getYEdge", (GRGEN_LGSP.LGSPAction) Action_getYEdge.Instance);
			getYEdge = Action_getYEdge.Instance;
			// Called exactly once, after the last first-phase call and before any
			// AnalyzeWithInterPatternRelationsKnown call. Moving a first-phase line below this
			// call, or a second-phase line above it, would break that ordering, because the method
			// names tie the second phase to relations computed here.
			analyzer.ComputeInterPatternRelations();

			// The second phase starts here and passes each Rule_ object again, in the same order
			// as the first phase. This phase touches neither the fields nor the actions
			// collection.
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingNorthSouthWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingEastWestWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingNorthSouthDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingEastWestDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingExternalTrio.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_missingNorthSouthCentreDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_init.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addAdditionalXPair.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addAdditionalYNode.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_finishGrid.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_fillGrid.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_orientate.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_collapseXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapseXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapsableXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_collapseYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapseYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapsableYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_collapseYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapseYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_collapsableYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_doCollapseNodes.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeAllISpaces.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeISpace.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeAllTSpaces.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeTSpace.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeAllPlusSpaces.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makePlusSpace.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_finishLayout.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_sameMinXInterval.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_sameMaxXInterval.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_sameMinYInterval.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_sameMaxYInterval.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setOffset.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_realignXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignableXEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_realignYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignableYCentreEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_realignYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_realignableYEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_makeIntoLoggia.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isPotentialLoggia.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isLoggia.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isPotentialPortico.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isPortico.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isPotentialEntrance.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isEntrance.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasSideWalls.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasSideColumns.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasFrontWalls.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasWidthOfThree.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasFrontColumns.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_hasInflection.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEntrance.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addPortico.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addSouthInflection.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthInflectionOld.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthInflection.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_deleteWallsFromLoggia.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addWallsToLoggia.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEastWestWalls.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthOrSouthColumns.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addColonnade.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_deleteWall.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addWall.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addColumns.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_addNorthSouthWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addRandomNorthSouthWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthWindowsByNum.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_addEastWestWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEastWestWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addRandomEastWestWindows.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEastWestWindowsByNum.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_addNorthSouthDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addRandomNorthSouthDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthDoorsByNum.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_addEastWestDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEastWestDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addRandomEastWestDoors.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addEastWestDoorsByNum.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addExternalDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addExternalTrio.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_grappa_rule_addNorthSouthCentreDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthCentreDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addRandomNorthSouthCentreDoor.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_addNorthSouthCentreDoorByNum.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_startFlood.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_floodStep.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_dryNode.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setParameter.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_updateParameter.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_getParameter.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_finalize.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_deleteOrientationEdge.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_copyNeigbourToNode.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_deleteNode.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setEmpty.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isEmpty.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setGrid.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isGrid.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setLayout.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isLayout.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setRealign.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isRealign.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setExtensions.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isExtensions.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setOpenings.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isOpenings.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_setParameters.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_isParameters.Instance);
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_getXEdge.Instance);
			// The last second-phase call. When it returns, construction of the actions object is
			// complete.
			analyzer.AnalyzeWithInterPatternRelationsKnown(Rule_getYEdge.Instance);
		}


		/// <summary>
		/// Returns a constant identical to the class name, independent of the graph or the
		/// constructor that was used.
		/// </summary>
		public override string Name { get { return "PalladioActions"; } }
		/// <summary>
		/// Returns a fixed 32-character hexadecimal string that is the same for every instance.
		/// Nothing in this class computes or checks the value.
		/// </summary>
		public override string ModelMD5Hash { get { return "74f37ce629752bcbb07a176182e4e430"; } }
	}
}
