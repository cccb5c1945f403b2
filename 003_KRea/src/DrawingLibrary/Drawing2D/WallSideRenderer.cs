using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.DonneesInitiales;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// The wall of the selected phase: its sections from the head down, each drawn as a band centred
    /// on x = 0 whose width follows the section's bending stiffness (the stiffest section takes
    /// ProduitInertieSectionMaxValue), with the labels the project's drawing settings ask for.
    /// </summary>
    internal class WallSideRenderer
    {
        private static readonly LineStyle EcranDrawLine = new LineStyle(Color.Black, 1.0F);
        private static readonly LineStyle EcranBrush = new LineStyle(Color.Gray, 1.0F);

        /// <summary>
        /// A section narrower than this share of the stiffest one is drawn at this share, so that
        /// it stays visible.
        /// </summary>
        private const float RatioLargeurMin = 0.2f;

        private readonly Drawing2DContext _ctx;

        private Data _niveauTete;

        /// <summary>
        /// The largest stiffness met since the last reset: with two walls, both are drawn at the
        /// same scale.
        /// </summary>
        private double _raideurMax;

        /// <summary>
        /// Per section: top, bottom (drawing units) and drawn half-width.
        /// </summary>
        private readonly List<(float Top, float Bottom, float DemiLargeur)> _bandes = new List<(float, float, float)>();

        public WallSideRenderer(Drawing2DContext drawing2DContext)
        {
            _ctx = drawing2DContext;
        }

        /// <summary>
        /// The sections of the wall at the phase, from the head down.
        /// </summary>
        internal void InitDrawingObjects(Phase phase)
        {
            _niveauTete = ProjectHelper.GetWallTopAtPhase(phase);
            _ctx._SectionsEcranToDraw = ProjectHelper.GetListeSectionAtPhase(phase)
                .Where(s => !DataHelper.IsNullOrVoid(s.CoteSection))
                .Select(s => new SectionToDraw(s.CoteSection, s.ProduitInertieSection))
                .ToList();
        }

        /// <summary>
        /// Works out the drawn half-width of each section from its stiffness; resetValues starts a
        /// new scale (the first wall of a drawing).
        /// </summary>
        internal void PonderationRaideursSectionsEcranToDraw(bool resetValues)
        {
            if (resetValues)
                _raideurMax = 0;

            _bandes.Clear();
            if (_ctx._SectionsEcranToDraw == null || _ctx._SectionsEcranToDraw.Count == 0)
                return;

            foreach (IDrawableSection section in _ctx._SectionsEcranToDraw)
            {
                if (!DataHelper.IsNullOrVoid(section.ValueForDrawing))
                    _raideurMax = System.Math.Max(_raideurMax, System.Math.Abs(section.ValueForDrawing.Value));
            }

            float demiLargeurMax = _ctx.ProduitInertieSectionMaxValue / 2;
            float top = DataHelper.IsNullOrVoid(_niveauTete) ? _ctx._yMax : (float)Helpers.GetValueForDrawing(_niveauTete);
            foreach (IDrawableSection section in _ctx._SectionsEcranToDraw)
            {
                float bottom = (float)Helpers.GetValueForDrawing(section.BottomForDrawing);
                double ratio = _raideurMax > 0 && !DataHelper.IsNullOrVoid(section.ValueForDrawing) ? System.Math.Abs(section.ValueForDrawing.Value) / _raideurMax : 1;
                _bandes.Add((top, bottom, demiLargeurMax * (float)System.Math.Max(RatioLargeurMin, ratio)));
                top = bottom;
            }
        }

        /// <summary>
        /// The largest (or smallest) drawn half-width of the sections the levels y1..y2 meet; 0 when
        /// no section is there.
        /// </summary>
        internal float GetMaxOrMinRaideurEcranBetween(float y1, float y2, bool max = true)
        {
            float haut = System.Math.Max(y1, y2), bas = System.Math.Min(y1, y2);
            var largeurs = _bandes
                .Where(b => System.Math.Min(b.Top, b.Bottom) <= haut && System.Math.Max(b.Top, b.Bottom) >= bas)
                .Select(b => b.DemiLargeur)
                .ToList();
            if (largeurs.Count == 0)
                return 0;
            return max ? largeurs.Max() : largeurs.Min();
        }

        /// <summary>
        /// Draws the sections and their labels (levels of head and foot, stiffness).
        /// </summary>
        internal void Draw(DonneesProjet donneesProjet)
        {
            Pen pen = EcranDrawLine.Pen;
            Brush brush = EcranBrush.Pen.Brush;
            SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> parametres = donneesProjet.ParentProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Ecran);

            for (int i = 0; i < _bandes.Count; i++)
            {
                var bande = _bandes[i];
                var points = new List<PointF>
                {
                    new PointF(-bande.DemiLargeur, bande.Top),
                    new PointF(bande.DemiLargeur, bande.Top),
                    new PointF(bande.DemiLargeur, bande.Bottom),
                    new PointF(-bande.DemiLargeur, bande.Bottom)
                };
                using (var path = _ctx._GraphicController.CreateGraphicsPath(points))
                {
                    _ctx._GraphicController.FillPath(path, brush);
                    _ctx._GraphicController.DrawPath(path, pen);
                }

                IDrawableSection section = _ctx._SectionsEcranToDraw[i];
                foreach (KeyValuePair<EnumDataToDraw, EnumEmplacementToDraw> parametre in parametres)
                {
                    float x;
                    StringAlignment alignement;
                    switch (parametre.Value)
                    {
                        case EnumEmplacementToDraw.Gauche:
                            x = -bande.DemiLargeur;
                            alignement = StringAlignment.Far;
                            break;
                        case EnumEmplacementToDraw.Droite:
                            x = bande.DemiLargeur;
                            alignement = StringAlignment.Near;
                            break;
                        default:
                            continue;
                    }

                    switch (parametre.Key)
                    {
                        case EnumDataToDraw.CotePiedTeteSection:
                            if (i == 0 && !DataHelper.IsNullOrVoid(_niveauTete))
                                _ctx._LabelsToDraw.Add(new LabelToDraw(_niveauTete.DisplayValueAndUnit, new PointF(x, bande.Top), pen.Color, alignement, StringAlignment.Far));
                            _ctx._LabelsToDraw.Add(new LabelToDraw(section.BottomForDrawing.DisplayValueAndUnit, new PointF(x, bande.Bottom), pen.Color, alignement, StringAlignment.Near));
                            break;
                        case EnumDataToDraw.RaideurSection:
                            if (!DataHelper.IsNullOrVoid(section.ValueForDrawing))
                                _ctx._LabelsToDraw.Add(new LabelToDraw(section.ValueForDrawing.DisplayValueAndUnit, new PointF(x, (bande.Top + bande.Bottom) / 2), pen.Color, alignement, StringAlignment.Center));
                            break;
                    }
                }
            }
        }
    }
}
