/*
 * Describes a sheet-pile wall section chosen as a main series, up to two sub-series and three pile
 * selections (C1, C2, CF), and derives from it the label, section, EI and surfacic weight used for
 * printing. Each series-derived id takes the first non-zero value found in the main series, then
 * the first sub-series, then the second. A main series id of 3 with a non-zero C2 series id
 * switches SelectedPile to a combined pile: a predefined one looked up by name, or one computed
 * from C2 and CF. Otherwise SelectedPile is the CF pile. InitFromOldFileDataLine must set the
 * series before the piles, because the pile lookups read ids derived from the series.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace KReaBusinessLibrary.Assistants.Paroi
{
	public class AssistantParoiRideauPalplanche: Assistant
	{
		/// <summary>
		/// PoidsSurfacique multiplies the selected pile's weight by this, so a weight of 150 gives
		/// 1.5.
		/// </summary>
		private const double WeightToSurfacicWeightFactor = 0.01;
		# region Proprietes
		public PileSerie MainSerie { get; set; }
		public PileSerie SousSerie1 { get; set; }
		public PileSerie SousSerie2 { get; set; }

		public Pile ComboC1Pile { get; set; }
		public Pile ComboC2Pile { get; set; }
		public Pile ComboCFPile { get; set; }
		
		/// <summary>
		/// Joins the names present in the order main, sub-series 1, sub-series 2 with " - ", so "A"
		/// and "B" give "A - B".
		/// </summary>
		public string Type
		{
			get {
				string type = string.Empty;
				
				if (MainSerie != null)
					type = MainSerie.Nom;
				if (SousSerie1 != null)
					type = string.Format("{0} - {1}", type, SousSerie1.Nom);
				if (SousSerie2 != null)
					type = string.Format("{0} - {1}", type, SousSerie2.Nom);
				
				return type;
			}
		}
		public string Section
		{
			get { return SelectedPile != null ? SelectedPile.NomSection : string.Empty; }
		}
		
		/// <summary>
		/// Both flags need main series id 3 and a non-zero C2 series id, and they differ only on
		/// whether the CF series id equals it, so at most one is true.
		/// </summary>
		public bool IsCombinePredefini
		{
			get { return MainSerie != null && MainSerie.IdSerie == 3 && ComboC2PileSerieId != 0 && ComboC2PileSerieId == ComboCFPileSerieId; }
		}
		public bool IsCombineCalcule
		{
			get { return MainSerie != null && MainSerie.IdSerie == 3 && ComboC2PileSerieId != 0 && ComboC2PileSerieId != ComboCFPileSerieId; }
		}
		/// <summary>
		/// PileSerieID is -1 without a main series, so this is false then.
		/// </summary>
		public bool IsModificationBetaDAllowed
		{
			get { return PileSerieID == 2; }
		}
		# endregion
		
		/// <summary>
		/// Gives 0 when no level has a non-zero C1Id; with main C1Id 0 and sub-series 1 C1Id 5 it
		/// gives 5.
		/// </summary>
		public int ComboC1PileSerieId
		{
			get
			{
				var serieId = 0;
				
				if (MainSerie != null && MainSerie.C1Id != 0)
					serieId = MainSerie.C1Id;
				else if (SousSerie1 != null && SousSerie1.C1Id != 0)
					serieId = SousSerie1.C1Id;
				else if (SousSerie2 != null && SousSerie2.C1Id != 0)
					serieId = SousSerie2.C1Id;

				return serieId;
			}
		}
		
		public int ComboC2PileSerieId
		{
			get
			{
				var serieId = 0;
				
				if (MainSerie != null && MainSerie.C2Id != 0)
					serieId = MainSerie.C2Id;
				else if (SousSerie1 != null && SousSerie1.C2Id != 0)
					serieId = SousSerie1.C2Id;
				else if (SousSerie2 != null && SousSerie2.C2Id != 0)
					serieId = SousSerie2.C2Id;
				
				return serieId;
			}
		}
		
		public int ComboCFPileSerieId
		{
			get
			{
				var serieId = 0;

				if (MainSerie != null && MainSerie.CFId != 0)
					serieId = MainSerie.CFId;
				else if (SousSerie1 != null && SousSerie1.CFId != 0)
					serieId = SousSerie1.CFId;
				else if (SousSerie2 != null && SousSerie2.CFId != 0)
					serieId = SousSerie2.CFId;

				return serieId;
			}
		}
		
		/// <summary>
		/// Recomputed on every read, so in the calculated case each access builds a new Pile. Only
		/// C2 and CF feed the combined cases.
		/// </summary>
		public Pile SelectedPile
		{
			get
			{
				var pile = default(Pile);
				
				if (IsCombinePredefini)
				{
					pile = GetSelectedCombinePredefiniPile();
				}
				else if (IsCombineCalcule)
				{
					pile = GetSelectedCombineCalculePile();
				}
				else
				{
					pile = ComboCFPile;
				}
				
				return pile;
			}
		}
		
		/// <summary>
		/// A fresh Data each read; it keeps no value when no pile is selected.
		/// </summary>
		public Data EI
		{
			get
			{
				var ei = new Data("EI", EnumDataType.ProduitInertie, true);
				
				if (SelectedPile != null)
					ei.Value = SelectedPile.EI.Value;
				
				return ei;
			}
		}
		
		public Data PoidsSurfacique
		{
			get
			{
				var weight = new Data("W", EnumDataType.PoidsSurfacique, false);
				
				if (SelectedPile != null)
					weight.Value = SelectedPile.Weight.Value * WeightToSurfacicWeightFactor;
				
				return weight;
			}
		}
		
		# region Methodes generales

		///<summary>Retourne l'id de la serie</summary>
		private int PileSerieID
		{
			get
			{
				if (MainSerie != null)
					return MainSerie.IdSerie;
				
				return -1;
			}
		}
		
		///<summary>Constructeur par défaut</summary>
		public AssistantParoiRideauPalplanche()
		{
		}

		///<summary>OldFileDataLine of the old Main.txt file</summary>
		///<param name="oLine">La line que l'on veut parser</param>
		public void InitFromOldFileDataLine(OldFileDataLine oLine)
		{
			// The record needs at least eight pipe-separated fields, of which 0 to 5 are read; "-"
			// leaves a selection unset.
			var Palp = oLine.ParametresConcat().Split('|');
			
			if (Palp.Length > 7)
			{
				var index = 0;
				
				//Serie 0
				if (Palp[0] != "-" && int.TryParse(Palp[0], out index))
				{
					var listSerie = ExternalDataPiles.Instance.GetMainSeries();
					
					// Fields 0 to 2 are positions in the returned series lists, not series ids.
					MainSerie = listSerie[index];
				}
				
				//Serie1
				if (Palp[1] != "-" && int.TryParse(Palp[1], out index))
				{
					// The sub-series lookup reads MainSerie.IdSerie, so field 0 must already have
					// set MainSerie; the SousSerie2 lookup likewise needs SousSerie1.
					var listSerie = ExternalDataPiles.Instance.GetSousSerie(PileSerie.SerieLevel.SubSerie1, MainSerie.IdSerie);
					
					SousSerie1 = listSerie[index];
				}
				
				//Serie2
				if (Palp[2] != "-" && int.TryParse(Palp[2], out index))
				{
					var listSerie = ExternalDataPiles.Instance.GetSousSerie(PileSerie.SerieLevel.SubSerie2, SousSerie1.IdSerie);
					
					SousSerie2 = listSerie[index];
				}
				
				//La recherche dans la serie est sur le nom du profil et non la valeur trouvée dans le fichier
				var nomcombo1 = string.Empty;
				// Both names start empty: the C1 query gets two empty names, the C2 query gets
				// C1's name and the CF query gets both.
				var nomcombo2 = string.Empty;

				//Combo C1
				if (Palp[3] != "-")
				{
					// The series id and both combination flags come from the series set just
					// above. The 1 marks this as the first combo.
					var list = ExternalDataPiles.Instance.GetPileList(ComboC1PileSerieId, IsCombinePredefini, IsCombineCalcule, 1, nomcombo1, nomcombo2);
					// Find yields null when no section name matches, and the name passed on then
					// stays empty.
					ComboC1Pile = list.Find(pile => pile.NomSection == Palp[3]);
					
					nomcombo1 = ComboC1Pile == null ? string.Empty : ComboC1Pile.NomSection;
				}
				
				//Combo C2
				if (Palp[4] != "-")
				{
					var list = ExternalDataPiles.Instance.GetPileList(ComboC2PileSerieId, IsCombinePredefini, IsCombineCalcule, 2, nomcombo1, nomcombo2);
					ComboC2Pile = list.Find(pile => pile.NomSection == Palp[4]);
					
					nomcombo2 = ComboC2Pile == null ? string.Empty : ComboC2Pile.NomSection;
				}
				
				//Combo CF
				if (Palp[5] != "-")
				{
					var list = ExternalDataPiles.Instance.GetPileList(ComboCFPileSerieId, IsCombinePredefini, IsCombineCalcule, 3, nomcombo1, nomcombo2);
					ComboCFPile = list.Find(pile => pile.NomSection == Palp[5]);
				}
			}
		}

		///<summary>Init from another assistant</summary>
		///<param name="source">Le profile que l'on veut copier</param>
		public void CopyFrom(AssistantParoiRideauPalplanche source)
		{
			//Serie Pile
			if (source.MainSerie == null)
				MainSerie = null;
			else
			{
				// Each non-null source member is copied into a new instance, so the two assistants
				// share no series or pile objects.
				MainSerie = new PileSerie();
				MainSerie.CopyFrom(source.MainSerie);
			}
			if (source.SousSerie1 == null)
				SousSerie1 = null;
			else
			{
				SousSerie1 = new PileSerie();
				SousSerie1.CopyFrom(source.SousSerie1);
			}
			if (source.SousSerie2 == null)
				SousSerie2 = null;
			else
			{
				SousSerie2 = new PileSerie();
				SousSerie2.CopyFrom(source.SousSerie2);
			}

			//pile
			if (source.ComboC1Pile == null)
				ComboC1Pile = null;
			else
			{
				ComboC1Pile = new Pile();
				ComboC1Pile.CopyFrom(source.ComboC1Pile);
			}
			if (source.ComboC2Pile == null)
				ComboC2Pile = null;
			else
			{
				ComboC2Pile = new Pile();
				ComboC2Pile.CopyFrom(source.ComboC2Pile);
			}
			if (source.ComboCFPile == null)
				ComboCFPile = null;
			else
			{
				ComboCFPile = new Pile();
				ComboCFPile.CopyFrom(source.ComboCFPile);
			}

			//Error
			ErrorMessages.CopyFrom(source.ErrorMessages);
		}

		///<summary>Vérification d'intégrité de l'assistant</summary>
		public override bool CheckIntegrity()
		{
			// No checks are added after clearing, so the result is whatever HasError then reports.
			ErrorMessages.Clear();

			return !HasError;
		}
		# endregion Methodes
		
		# region LineToPrintWizardParoiPile

		///<summary>Retourne le LineToPrintWizardParoiPile</summary>
		///<returns>LineToPrintWizardParoiPile</returns>
		public LineToPrintWizardParoiPile GetLineToPrintWizard()
		{
			var wizard = new LineToPrintWizardParoiPile();
			
			wizard.Type = Type;
			wizard.Section = Section;
			
			// A separate copy, so later edits to the wizard do not touch this assistant's data.
			wizard.EI = new Data(EI);
			
			return wizard;
		}
		# endregion
		
		private Pile GetSelectedCombinePredefiniPile()
		{
			var pile = default(Pile);
			// Null unless both C2 and CF are chosen; the lookup uses the CF series id with both
			// section names.
			if (ComboC2Pile != null && ComboCFPile != null)
			{
				pile = ExternalDataPiles.Instance.GetPileCombinePredefini(ComboCFPileSerieId, ComboC2Pile.NomSection, ComboCFPile.NomSection);
			}
			
			return pile;
		}
		
		private Pile GetSelectedCombineCalculePile()
		{
			var pile = default(Pile);
			
			if (ComboC2Pile != null && ComboCFPile != null)
			{
				// A synthetic pile with id and series 0, named "C2 / CF".
				pile = new Pile();

				pile.Id = 0;
				pile.Serie = 0;

				pile.NomSection = string.Format("{0} / {1}", ComboC2Pile.NomSection, ComboCFPile.NomSection);
				// The summed BSyst is also the divisor for inertia and weight. For example,
				// inertias of 100 and 200 with BSyst 0.5 each give 1000 × 300 / 1 = 300000, and a
				// C2 module of 10 gives 10 / 100 × 300000 = 30000.
				pile.BSyst.Value = ComboC2Pile.BSyst.Value + ComboCFPile.BSyst.Value;
				pile.Height.Value = 0;
				
				//Inertia = C1 + C2
				pile.Inertia.Value = 1000 * (ComboC2Pile.Inertia.Value+ ComboCFPile.Inertia.Value) / (ComboC2Pile.BSyst.Value + ComboCFPile.BSyst.Value);
				
				//Module = C1.Module / C1.Inertia * Inertia
				pile.Module.Value = ComboC2Pile.Module.Value / ComboC2Pile.Inertia.Value * pile.Inertia.Value;
				
				//Weight = C1 + C2
				pile.Weight.Value = 1000 * (ComboC2Pile.Weight.Value + ComboCFPile.Weight.Value) / (ComboC2Pile.BSyst.Value + ComboCFPile.BSyst.Value);
				
				pile.Prod = "/";
			}
			
			return pile;
		}
	}
}
