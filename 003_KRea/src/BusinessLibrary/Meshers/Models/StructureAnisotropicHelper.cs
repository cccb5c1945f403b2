using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// What a plate element is made of: either a thickness with Young's modulus (slabs, rafts), or
    /// the stiffnesses of a wall section per metre, isotropic (EA, EI) or orthotropic, horizontal and
    /// vertical (EA_h, EA_v, EI_h, EI_v, Nu_vh, GA_vh, GI_vh), with the thermal expansion coefficients.
    /// </summary>
    public class AnisotropicParameters
    {
        public bool UsePlateFormula { get; set; }

        public bool IsAnisotropic { get; set; }

        public bool UseThermal { get; set; }

        public double ModuleYoung { get; set; }

        public double Epaisseur { get; set; }

        public double CoefficientPoisson { get; set; }

        public double EA { get; set; }

        public double EI { get; set; }

        public double EA_h { get; set; }

        public double EA_v { get; set; }

        public double EI_h { get; set; }

        public double EI_v { get; set; }

        public double Nu_vh { get; set; }

        public double GA_vh { get; set; }

        public double GI_vh { get; set; }

        public double? AlphaIso { get; set; }

        public double? Alpha_h { get; set; }

        public double? Alpha_v { get; set; }
    }

    /// <summary>
    /// Membrane (B) and bending (D) stiffnesses of a plate element, x horizontal and y vertical, and
    /// its expansion coefficients.
    /// </summary>
    public class AnisotropicResults
    {
        public double Bx { get; set; }

        public double By { get; set; }

        public double B1 { get; set; }

        public double Bxy { get; set; }

        public double Dx { get; set; }

        public double Dy { get; set; }

        public double D1 { get; set; }

        public double Dxy { get; set; }

        public double AlphaX { get; set; }

        public double AlphaY { get; set; }
    }

    public static class StructureAnisotropicHelper
    {
        /// <summary>
        /// Plate stiffnesses. Isotropic: B = EA / (1 - ν²), D = EI / (1 - ν²), B1 = ν B, D1 = ν D,
        /// Bxy = (1 - ν) B / 2, Dxy = (1 - ν) D / 2, a plate of thickness t giving EA = E t and
        /// EI = E t³ / 12. Orthotropic: with ν_hv = ν_vh EA_h / EA_v, Bx = EA_h / (1 - ν_vh ν_hv),
        /// By = EA_v / (1 - ν_vh ν_hv), B1 = ν_vh Bx, likewise for D with EI, and the shear terms are
        /// GA_vh and GI_vh. The expansion coefficients are kept only when thermal effects are on.
        /// </summary>
        public static AnisotropicResults ComputeAnisotropic(AnisotropicParameters parameters)
        {
            AnisotropicResults results = new AnisotropicResults();

            if (parameters.IsAnisotropic && !parameters.UsePlateFormula)
            {
                double nuHv = parameters.EA_v != 0 ? parameters.Nu_vh * parameters.EA_h / parameters.EA_v : 0;
                double membraneDenominator = 1 - parameters.Nu_vh * nuHv;
                double nuHvBending = parameters.EI_v != 0 ? parameters.Nu_vh * parameters.EI_h / parameters.EI_v : 0;
                double bendingDenominator = 1 - parameters.Nu_vh * nuHvBending;

                results.Bx = parameters.EA_h / membraneDenominator;
                results.By = parameters.EA_v / membraneDenominator;
                results.B1 = parameters.Nu_vh * results.Bx;
                results.Bxy = parameters.GA_vh;
                results.Dx = parameters.EI_h / bendingDenominator;
                results.Dy = parameters.EI_v / bendingDenominator;
                results.D1 = parameters.Nu_vh * results.Dx;
                results.Dxy = parameters.GI_vh;

                if (parameters.UseThermal)
                {
                    results.AlphaX = parameters.Alpha_h ?? 0;
                    results.AlphaY = parameters.Alpha_v ?? 0;
                }
                return results;
            }

            double nu = parameters.CoefficientPoisson;
            double ea = parameters.UsePlateFormula ? parameters.ModuleYoung * parameters.Epaisseur : parameters.EA;
            double ei = parameters.UsePlateFormula ? parameters.ModuleYoung * Math.Pow(parameters.Epaisseur, 3) / 12 : parameters.EI;
            double denominator = 1 - nu * nu;

            results.Bx = ea / denominator;
            results.By = results.Bx;
            results.B1 = nu * results.Bx;
            results.Bxy = (1 - nu) * results.Bx / 2;
            results.Dx = ei / denominator;
            results.Dy = results.Dx;
            results.D1 = nu * results.Dx;
            results.Dxy = (1 - nu) * results.Dx / 2;

            if (parameters.UseThermal)
            {
                results.AlphaX = parameters.AlphaIso ?? 0;
                results.AlphaY = parameters.AlphaIso ?? 0;
            }
            return results;
        }
    }
}
