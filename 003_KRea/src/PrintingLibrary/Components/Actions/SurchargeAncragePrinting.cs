/*
 * Builds one printable table for a single kind of action and draws it onto a print page. A
 * constructor records the action kind, the actions, the verification type and either the project
 * data or a 3D structure. It then picks the column list for that kind and names the grid after it.
 * Each column is a property path string with a width, and most lists gain extra columns when the
 * verification type is not ELS or when thermal effects are on in a 3D project. DrawTab fills the
 * grid from the 3D structure when one was given, otherwise from the project data, draws the header
 * and the data rows through ToolsPrinting, and records where drawing stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.Printing;
using PropertiesToDisplay = KReaBusinessLibrary.Printing.PropertiesToDisplay;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using System.ComponentModel;

namespace KRea.PrintingLibrary.Components.Actions;

/// <summary>
/// This class will managed SurchargeAncrage printings
/// </summary>
internal class SurchargeAncragePrinting : AElementPrinting
{
    /// <summary>
    /// Actions handed to the grid builder on every DrawTab call. The caller's list reference is
    /// stored without a copy, so later changes to that list show up in the next draw.
    /// </summary>
    private readonly List<KReaBusinessLibrary.Actions.KReaAction> _actions;
	/// <summary>
	/// Read only by the column setters for Caquot, Boussinesq and Graux surcharges, moments,
	/// trapezoidal charges and linear forces: any value other than ELS adds their nature columns.
	/// </summary>
	private readonly EnumTypeAffichage _typeVerification;
	/// <summary>
	/// Computed once in each constructor from the active project. The setters for Bracon3D,
	/// TirantLiaison3D, Buton3D, Lierne3D and Dalle3D append two thermal columns when it is true.
	/// It must be assigned before SetPropertiesToDisplay runs, because those setters read it.
	/// </summary>
	private readonly bool _thermalEnabled;
	/// <summary>
	/// Chooses the branch of SetPropertiesToDisplay, and so both the column list and the grid name
	/// suffix.
	/// </summary>
	private readonly EnumActions _enumAction;
	/// <summary>
	/// Suffix appended to the grid name. It starts empty in each constructor, and each case of
	/// SetPropertiesToDisplay overwrites it with a string beginning with a dot.
	/// </summary>
	private string _actionLibelle;

	/// <summary>
	/// Builds the 2D form of the table: Structure3D stays null here, so DrawTab reads rows from
	/// donneesProjet. The steps must keep their order: SetPropertiesToDisplay reads the thermal
	/// flag, the verification type and the action kind, and it sets the suffix that the PrintGrid
	/// name is built from.
	/// </summary>
	internal SurchargeAncragePrinting(Rectangle rectangle , EnumActions enumAction , List<KReaAction> actions, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification)
	{
		// Both conditions must hold. The null-conditional chain turns a missing active project or
		// missing options into false rather than an exception, so thermal columns are never added
		// unless the active project is a 3D one with thermal effects enabled.
		_thermalEnabled = MainForm.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
		                  MainForm.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;
		// Gives the suffix a defined value for any action kind that no case of
		// SetPropertiesToDisplay handles; such a kind ends up with a grid named by the bare
		// prefix.
		_actionLibelle = string.Empty;
        // Moves the top edge down by ConfigPrinting.MarginTop and shrinks the height by the same
        // amount, so the bottom edge stays put. For example, Y = 100 and Height = 500 with a
        // margin of 20 give Y = 120 and Height = 480, still ending at 600. DrawTab compares this
        // reduced height, not the original one, against MinLenToPrint.
        Rectangle = new Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop , rectangle.Width, rectangle.Height - ConfigPrinting.MarginTop);
		_typeVerification = typeVerification;
        _enumAction = enumAction;
        // Stores the caller's list itself. Nothing in this class checks it for null or filters it
        // by action kind before passing it to the grid builder.
        _actions = actions;
		// DonneesProjet is the 2D data source read in DrawTab. The 3D constructor does not assign
		// it.
		DonneesProjet = donneesProjet;
		// Must run after _enumAction, _typeVerification and _thermalEnabled are set and before the
		// grid is created, because it reads those fields and writes the _actionLibelle used on the
		// next line.
		SetPropertiesToDisplay();
		// The grid name joins a fixed prefix and the action suffix. For
		// EnumActions.SurchargeBoussinesq it becomes
		// "KReaPrintSurchargeAncrageTab.ActionSurchargeBoussinesq".
		Grid =  new PrintGrid("KReaPrintSurchargeAncrageTab" + _actionLibelle);
	}

	/// <summary>
	/// Builds the 3D form of the table: Structure3D is set here and DonneesProjet is not, so
	/// DrawTab takes the 3D grid path. Otherwise it repeats the first constructor step for step, so
	/// any change to the setup order has to be made in both.
	/// </summary>
	internal SurchargeAncragePrinting(Rectangle rectangle, EnumActions enumAction , List<KReaAction> actions, Structure3D structure3D, EnumTypeAffichage typeVerification)
	{
		// Same thermal rule as the other constructor. It is evaluated against whichever project is
		// active when this table is built, not when it is drawn.
		_thermalEnabled = MainForm.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
		                  MainForm.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;
		_actionLibelle = string.Empty;
		// Same margin shift as the first constructor: the top moves down by MarginTop and the
		// bottom edge is unchanged.
		Rectangle = new Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop, rectangle.Width, rectangle.Height - ConfigPrinting.MarginTop);
		_typeVerification = typeVerification;
		_enumAction = enumAction;
		_actions = actions;
		Structure3D = structure3D;
		// Runs after Structure3D is set, although the setters only read the action kind, the
		// verification type and the thermal flag.
		SetPropertiesToDisplay();
		Grid = new PrintGrid("KReaPrintSurchargeAncrageTab" + _actionLibelle);
	}

	/// <summary>
	/// Non-null only when the 3D constructor was used. DrawTab checks it to choose between the 3D
	/// and the 2D grid builder.
	/// </summary>
	internal Structure3D Structure3D { get; private set; }
	/// <summary>
	/// Draw the tab of Project
	/// </summary>
	internal void DrawTab(IPrintPageEventArgs e, int index)
	{
		
			// A drawing area that is too short prints nothing and only asks for another page.
			// Otherwise the grid is rebuilt from the current data on every call, with index passed
			// to the builder, and drawing starts from that index.
			if (Rectangle.Height > MinLenToPrint)
			{
				// CurrentIndexTodraw is set to the requested start before drawing and replaced by
				// lastIndex afterwards. After a call it therefore holds where drawing stopped, not
				// where it began.
				CurrentIndexTodraw = index;
				if (Structure3D != null)
				{
					// The 3D builder receives the structure instead of the project data. Both
					// builders receive the same actions, column list, top-left corner of the
					// shifted rectangle and start index.
					Grid.GetSurchargeAncrage3D(Structure3D, _actions, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
				}
				else

				{
					// Reached when the 2D constructor was used, with DonneesProjet being the
					// object passed to it.
					Grid.GetSurchargeAncrage(DonneesProjet, _actions, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
				}

				// Header cells come from the grid just built, so they follow the column list
				// chosen in SetPropertiesToDisplay, including any ELS-dependent or thermal
				// columns.
				ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
				// Rows are drawn inside the shifted rectangle starting at CurrentIndexTodraw. The
				// index DrawDatas reaches is returned through lastIndex.
				ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int lastIndex);
				CurrentIndexTodraw = lastIndex;
			}
			else
			{
				// Nothing is drawn and CurrentIndexTodraw keeps its previous value. Setting
				// HasMorePages asks the print loop for another page instead.
				e.HasMorePages = true;
			}
			
		
	}
	/// <summary>
	/// set the properties to display of the Action Surcharge Ancrage
	/// </summary>
	private void SetPropertiesToDisplay()
	{
		// Each case writes the grid name suffix and then calls one setter that assigns
		// PropertiesToDisplay. There is no default branch: an action kind that is not listed
		// leaves the suffix empty and leaves PropertiesToDisplay as this class found it.
		switch (_enumAction)
		{
			// The first six cases are the load kinds. Their setters add one or two nature columns
			// when the verification type is not ELS.
			case EnumActions.SurchargeCaquotPhasage:
				_actionLibelle = ".ActionSurchargeCaquot";
				SetPropertiesSurchargeCaquotToDisplay();
				break;
			case EnumActions.SurchargeBoussinesq:
				_actionLibelle = ".ActionSurchargeBoussinesq";
				SetPropertiesSurchargeBoussinesqToDisplay();
				break;
			case EnumActions.SurchargeGraux:
				_actionLibelle = ".ActionSurchargeGraux";
				SetPropertiesSurchargeGrauxToDisplay();
				break;
			case EnumActions.Moment:
				_actionLibelle = ".ActionSurchargeMoment";
				SetPropertiesMomentToDisplay();
				break;
			case EnumActions.ChargesTrapezoidales:
				_actionLibelle = ".ActionChargesTrapezoidales";
				SetPropertiesChargesTrapezoidalesToDisplay();
				break;
			case EnumActions.ForceLineaire:
				_actionLibelle = ".ActionForceLineaire";
				SetPropertiesForceLineaireToDisplay();
				break;
			
			// Buton through Dalle have column lists that depend on neither the verification type
			// nor the thermal flag.
			case EnumActions.Buton:
				_actionLibelle = ".ActionButon";
				SetPropertiesButonToDisplay();
				break;
            
			case EnumActions.Tirant:
				_actionLibelle = ".ActionTirant";
				SetPropertiesTirantToDisplay();
				break;
			
			case EnumActions.Encastrement:
				_actionLibelle = ".ActionEncastrement";
				SetPropertiesEncastrementToDisplay();
				break;
			
			case EnumActions.AncrageLiaison:
				_actionLibelle = ".ActionAncrageLiaison";
				SetPropertiesAncrageLiaisonToDisplay();
				break;
			
			case EnumActions.AppuiSurfacique:
				_actionLibelle = ".ActionAppuiSurfacique";
				SetPropertiesAppuiSurfaciqueToDisplay();
				break;
			
			case EnumActions.Lierne:
				_actionLibelle = ".ActionLierne";
				SetPropertiesLierneToDisplay();
				break;
			
			case EnumActions.Dalle:
				_actionLibelle = ".ActionDalle";
				SetPropertiesDalleToDisplay();
				break;
			
			// The cases from here on cover the 3D action types. Of these, Buton3D, Lierne3D,
			// Dalle3D, Bracon3D and TirantLiaison3D add thermal columns when enabled, while
			// TirantScelle3D, Poutre3D and Radier3D never do.
			case EnumActions.TirantScelle3D:
				_actionLibelle = ".ActionTirantScelle3D";
				SetPropertiesTirantScelle3DToDisplay();
				break;
			
			case EnumActions.Buton3D:
				_actionLibelle = ".ActionButon3D";
				SetPropertiesButon3DToDisplay();
				break;
			
			case EnumActions.Poutre3D:
				_actionLibelle = ".ActionPoutre3D";
				SetPropertiesPoutre3DToDisplay();
				break;
			
			case EnumActions.Lierne3D:
				_actionLibelle = ".ActionLierne3D";
				SetPropertiesLierne3DToDisplay();
				break;
			
			case EnumActions.Dalle3D:
				_actionLibelle = ".ActionDalle3D";
				SetPropertiesDalle3DToDisplay();
				break;
			
			case EnumActions.Radier3D:
				_actionLibelle = ".ActionRadier3D";
				SetPropertiesRadier3DToDisplay();
				break;
			
			// The setter called here has no 3D in its name but reads its column names from
			// ActionBracon3D.
			case EnumActions.Bracon3D:
				_actionLibelle = ".ActionBracon3D";
				SetPropertiesBraconToDisplay();
				break;
			
			case EnumActions.TirantLiaison3D:
				_actionLibelle = ".ActionTirantLiaison3D";
				SetPropertiesTirantLiaison3DToDisplay();
				break;
		}
	}

	/// <summary>
	/// Unlike the other setters, this one collects bare property paths first and only then turns
	/// them into columns. That lets it size every column from the final count.
	/// </summary>
	private void SetPropertiesBraconToDisplay()
	{
		// The instance is created only so property names can be read from it; none of its values
		// reach the table.
		var action = new ActionBracon3D();
		// Node values are addressed as a path: the node property name, a dot, then the name read
		// for the nested member. The list starts with 22 entries.
		var listProperties = new List<string>
		{
			action.GetPropertyName(n => n.NumeroAction),
			action.GetPropertyName(n => n.DisplayName),
			action.GetPropertyName(n => n.ParentPhase),
			action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.LevelPoint),
			action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.GlobalX),
			action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.GlobalY),
			action.GetPropertyName(n => n.SemelleZ),
			action.GetPropertyName(n => n.SemelleX),
			action.GetPropertyName(n => n.SemelleY),
			action.GetPropertyName(n => n.ModuleYoung),
			action.GetPropertyName(n => n.CoefficientPoisson),
			action.GetPropertyName(n => n.Section),
			action.GetPropertyName(n => n.InertieTorsion),
			action.GetPropertyName(n => n.InertieFlexionHorizontale),
			action.GetPropertyName(n => n.InertieFlexionVerticale),
			action.GetPropertyName(n => n.PoidsLineique),
			action.GetPropertyName(n => n.Precontrainte),
			action.GetPropertyName(n => n.RigiditeNormale),
			action.GetPropertyName(n => n.RigiditeTangentielle),
			action.GetPropertyName(n => n.RigiditeRotationelle),
			action.GetPropertyName(n => n.ConditionBord),
			action.GetPropertyName(n => n.TravailTractionDisplay)
		};
		// Thermal columns are appended after the base ones. This raises the count to 24 and
		// narrows every column, because the width below is computed from the count.
		if (_thermalEnabled)
		{
			listProperties.Add(action.GetPropertyName(n => n.Temperature));
			listProperties.Add(action.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique));
		}

		// All columns, the first included, share one width: EnteteDataSurAncWidth, or the
		// cartouche width divided by the column count when that is smaller. With a cartouche width
		// of 1200, 22 columns give 1200 / 22 each and 24 columns give 50 each, both capped at
		// EnteteDataSurAncWidth. The count is never zero here, because the list always holds the
		// 22 base entries.
		var columnWidth = Math.Min(ConfigPrinting.EnteteDataSurAncWidth, ConfigPrinting.DefaultWidthCartouche / listProperties.Count);
		// Each path becomes a single-cell column of the shared width. The list keeps the order in
		// which the paths were added above.
		PropertiesToDisplay = listProperties.Select(property => (IPropertiesToDisplay)new PropertiesToDisplay.PropertiesToDisplay(property, columnWidth, TypCell.unique)).ToList();
	}

	/// <summary>
	/// Uses fixed widths: the first column gets FirstEnteteDataSurAncWidth and every other column
	/// gets EnteteDataSurAncWidth. The total width therefore grows with the column count instead of
	/// being fitted to the cartouche, as the Bracon3D setter does.
	/// </summary>
	private void SetPropertiesTirantLiaison3DToDisplay()
	{
		var action = new ActionTirantLiaison3D();
		// Noeud1 contributes level and both coordinates, while Noeud2 contributes only its X and Y
		// columns.
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalX), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalY), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalX), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalY), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.RigiditeAxiale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.EffortAdmissibleTraction), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique)
		};

		// Temperature and the linear thermal expansion coefficient go last, after the admissible
		// traction effort.
		if (_thermalEnabled)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
	}

	/// <summary>
	/// Adds no thermal columns, whatever the project options. Its last column key is written as a
	/// literal string rather than read from ActionTirantScelle3D, so it is not tied to any property
	/// expression here.
	/// </summary>
	private void SetPropertiesTirantScelle3DToDisplay()
	{
		var action = new ActionTirantScelle3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoteApplicationDisplay), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.GlobalX), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud) + "." + action.GetPropertyName(n => n.Noeud.GlobalY), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Raideur), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InclinaisonTirantPlanVertical), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay("EffortMaximal_Conditionnel", ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
		};
	}

	/// <summary>
	/// Same layout as TirantLiaison3D plus one more column for admissible compression effort, which
	/// is placed before any thermal columns.
	/// </summary>
	private void SetPropertiesButon3DToDisplay()
	{
		var action = new ActionButon3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalX), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalY), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalX), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalY), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.RigiditeAxiale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.EffortAdmissibleTraction), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.EffortAdmissibleCompression), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique)
		};

		// Thermal columns are appended only after the compression column, so they stay at the end
		// of the table.
		if (_thermalEnabled)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
	}

	/// <summary>
	/// The only fixed-width setter whose first column uses EnteteDataSurAncWidth instead of
	/// FirstEnteteDataSurAncWidth. Both nodes get level and coordinate columns, there are nineteen
	/// columns in all, and no thermal columns are added.
	/// </summary>
	private void SetPropertiesPoutre3DToDisplay()
	{
		var action = new ActionPoutre3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalX), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud1) + "." + action.GetPropertyName(n => n.Noeud1.GlobalY), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalX), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Noeud2) + "." + action.GetPropertyName(n => n.Noeud2.GlobalY), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Section), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieTorsion), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieFlexionHorizontale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieFlexionVerticale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.PoidsLineique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.TravailTractionDisplay), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
		};
	}

	/// <summary>
	/// Position is given by NiveauApplication rather than by node coordinates, and the eleven base
	/// columns can be followed by the two thermal ones.
	/// </summary>
	private void SetPropertiesLierne3DToDisplay()
	{
		var action = new ActionLierne3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Section), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieFlexionVerticale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.PoidsLineique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieFlexionHorizontale), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.InertieTorsion), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};

		if (_thermalEnabled)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
	}

	/// <summary>
	/// Matches Radier3D column for column, except that thermal columns may follow here.
	/// </summary>
	private void SetPropertiesDalle3DToDisplay()
	{
		var action = new ActionDalle3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauBaseDalle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Epaisseur), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.PoidsSurfacique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};

		if (_thermalEnabled)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			// Reads CoefficientDilatationThermique, not the linear coefficient added by the other
			// 3D setters, so the second thermal column key differs for this table.
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientDilatationThermique), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
	}

	/// <summary>
	/// Reads the same property names as Dalle3D, but from ActionRadier3D, and never adds thermal
	/// columns.
	/// </summary>
	private void SetPropertiesRadier3DToDisplay()
	{
		var action = new ActionRadier3D();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauBaseDalle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Epaisseur), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.PoidsSurfacique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
	}

	/// <summary>
	/// The 2D setters that show DisplayName give it NameEnteteDataSurAncWidth, while the 3D setters
	/// give it the standard width. This table has seven columns and no conditional ones.
	/// </summary>
	private void SetPropertiesLierneToDisplay()
	{
		var action = new ActionLierne();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.RigiditeCylindrique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Rayon), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique)
		};
	}

	/// <summary>
	/// Position is shown by two columns, NiveauInferieur and NiveauSuperieur, instead of the single
	/// NiveauApplication used by the Lierne, Buton, Tirant and Encastrement tables.
	/// </summary>
	private void SetPropertiesAppuiSurfaciqueToDisplay()
	{
		var action = new ActionAppuiSurfacique();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauInferieur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.NiveauSuperieur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.RaideurSurfacique), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(action.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth , TypCell.unique)
		};
	}

	/// <summary>
	/// Load tables have no DisplayName column. The first column is the action number, and the
	/// nature column, when present, comes last.
	/// </summary>
	private void SetPropertiesSurchargeCaquotToDisplay()
	{
		#region Setting PropertiesToDisplay
		// Column names come from ActionSurchargeCaquotForPrinting, not from ActionSurchargeCaquot
		// or the actions in _actions. A property renamed on only one of these types changes what
		// this table asks for.
		var actionSurchargesCaquot = new ActionSurchargeCaquotForPrinting();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.CoteApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.Niveau), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.ValeurSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
		};
		// Under ELS the table ends at ValeurSurcharge; any other verification type adds
		// NatureSurcharge as a sixth column.
		if (_typeVerification != EnumTypeAffichage.ELS) PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesCaquot.GetPropertyName(n => n.NatureSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		#endregion
	}

	/// <summary>
	/// Its eight base columns are read from ActionSurchargeBoussinesq itself, unlike the Caquot
	/// table, which reads from a separate printing type.
	/// </summary>
	private void SetPropertiesSurchargeBoussinesqToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionSurchargesBoussinesq = new ActionSurchargeBoussinesq();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.CoteApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.DistanceEcran), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.LargeurApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.ParametreCorrecteur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.ValeurSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		// Gives nine columns outside ELS and eight under it.
		if (_typeVerification != EnumTypeAffichage.ELS)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionSurchargesBoussinesq.GetPropertyName(n => n.NatureSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
		#endregion
	}

	/// <summary>
	/// Has nine base columns, including AngleConstantFormuleTangente and
	/// ProportionnaliteTangenteAngleFrottement, with ValeurSurcharge last before the optional
	/// nature column.
	/// </summary>
	private void SetPropertiesSurchargeGrauxToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionSurchargeGraux = new ActionSurchargeGraux();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.CoteApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.DistanceEcran), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.LargeurApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.AngleConstantFormuleTangente), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.ProportionnaliteTangenteAngleFrottement), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.ValeurSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		// Gives ten columns outside ELS.
		if (_typeVerification != EnumTypeAffichage.ELS)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NatureSurcharge), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
		#endregion
	}

	/// <summary>
	/// Has four base columns; outside ELS, two nature columns are added instead of one.
	/// </summary>
	private void SetPropertiesMomentToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionMoment = new ActionMoment();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.ValeurMoment), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		if (_typeVerification != EnumTypeAffichage.ELS)
		{
			// NatureSurchargePermanenteVariable is added before the StrForTablePrint column, which
			// fixes their order at the end of the table.
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NatureSurchargePermanenteVariable), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NatureSurchargeFavorableDefavorableStrForTablePrint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
		#endregion
	}

	/// <summary>
	/// Has seven base columns: two levels, an angle, and the two load values ValeurChargeZt and
	/// ValeurChargeZb.
	/// </summary>
	private void SetPropertiesChargesTrapezoidalesToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionChargesTrapezoidales = new ActionChargeTrapezoidale();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),			
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.NiveauHautTrapeze), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.NiveauBasTrapeze), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.ValeurChargeZt), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.ValeurChargeZb), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
		};
		// Applies the same two-column rule as the moment table, reading the NatureCharge
		// properties of ActionChargeTrapezoidale.
		if (_typeVerification != EnumTypeAffichage.ELS)
		{
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.NatureChargePermanenteVariable), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionChargesTrapezoidales.GetPropertyName(n => n.NatureChargeFavorableDefavorableStrForTablePrint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
		#endregion
	}

	/// <summary>
	/// Has five base columns, ending with the angle.
	/// </summary>
	private void SetPropertiesForceLineaireToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionForceLineaire = new ActionForceLineaire();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.ValeurEffort), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique), 
			new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		if (_typeVerification != EnumTypeAffichage.ELS)
		{
			// The second nature column reads NatureSurchargeDefavorableFavorableStrForTablePrint,
			// whose word order differs from the Moment property; each table uses the name its own
			// action type exposes.
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.NatureSurchargePermanenteVariable), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
			PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay(actionForceLineaire.GetPropertyName(n => n.NatureSurchargeDefavorableFavorableStrForTablePrint), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique));
		}
		#endregion
	}

	/// <summary>
	/// Has seven columns, with no condition on the verification type or the thermal flag.
	/// </summary>
	private void SetPropertiesButonToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionButons = new ActionButon();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.Raideur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionButons.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		#endregion
	}

	/// <summary>
	/// Has the Buton columns plus LongueurUtile and LongueurScellement, nine in all.
	/// </summary>
	private void SetPropertiesTirantToDisplay()
	{
		#region Setting PropertiesToDisplay

		var actionTirant = new ActionTirant();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Raideur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.LongueurUtile), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionTirant.GetPropertyName(n => n.LongueurScellement), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		#endregion
	}

	/// <summary>
	/// Has five columns; position is NiveauBaseDalle, and there is no Raideur or Precontrainte
	/// column.
	/// </summary>
	private void SetPropertiesDalleToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionDalle = new ActionDalle();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionDalle.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionDalle.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionDalle.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionDalle.GetPropertyName(n => n.NiveauBaseDalle), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionDalle.GetPropertyName(n => n.Epaisseur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		#endregion
	}

	/// <summary>
	/// Has six columns, ending with RaideurRotation and MomentInitial.
	/// </summary>
	private void SetPropertiesEncastrementToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionEncastrements = new ActionEncastrement();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.RaideurRotation), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionEncastrements.GetPropertyName(n => n.MomentInitial), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		#endregion
	}
	
	/// <summary>
	/// Has seven columns; NiveauAncrageEcran1 and NiveauAncrageEcran2 replace the single
	/// application level used by the other 2D tables.
	/// </summary>
	private void SetPropertiesAncrageLiaisonToDisplay()
	{
		#region Setting PropertiesToDisplay
		var actionAncrages = new ActionAncrageLiaison();
		PropertiesToDisplay = new List<IPropertiesToDisplay>
		{
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.NumeroAction), ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.DisplayName), ConfigPrinting.NameEnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.ParentPhase), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.NiveauAncrageEcran1), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.NiveauAncrageEcran2), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.Raideur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique),
			new PropertiesToDisplay.PropertiesToDisplay(actionAncrages.GetPropertyName(n => n.Longueur), ConfigPrinting.EnteteDataSurAncWidth, TypCell.unique)
		};
		#endregion
	}
}
