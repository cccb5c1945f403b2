/*
 * Computes active and passive earth pressure coefficients from a friction angle φ and a wall
 * friction angle δ, both in degrees. Both methods use TryComputeAlpha for the auxiliary angle and
 * Sanitize, and return null rather than a non-finite number.
 */
namespace KReaBusinessLibrary.Services.Assistants;

public static class KacKpcCalculator
{
	/// <summary>Coefficient de poussée active Kac à partir de φ et δa (en degrés).</summary>
	public static double? ComputeKac(double phiDegrees, double deltaADegrees)
	{
		// φ = 0 returns 2 at once; otherwise cot φ = 1/tan 0 below would be infinite.
		if (phiDegrees == 0)
			return 2d;

		double phi = Tools.DegreesToRadians(phiDegrees);
		double deltaA = Tools.DegreesToRadians(deltaADegrees);
		double sinPhi = Math.Sin(phi);

		// Null when |sin δ| exceeds sin φ, e.g. φ = 20° and δ = 30° give 0.5/0.342 ≈ 1.46.
		if (!TryComputeAlpha(deltaA, sinPhi, out double alpha))
			return null;

		double denom = 1.0 + sinPhi;
		if (denom == 0)
			return null;

		double cotPhi = 1.0 / Math.Tan(phi);
		double ratio = (Math.Cos(deltaA) - sinPhi * Math.Cos(alpha)) / denom;
		double exp = Math.Exp(-(alpha - deltaA) * Math.Tan(phi));
		double cos = Math.Cos(deltaA);

		// With δ = 0, α is 0 and this reduces to 2cos φ/(1 + sin φ), so φ = 30° gives about 1.155.
		return Sanitize(cotPhi * (1.0 - ratio * exp * cos));
	}

	/// <summary>Coefficient de poussée passive Kpc à partir de φ et δp (en degrés).</summary>
	public static double? ComputeKpc(double phiDegrees, double deltaPDegrees)
	{
		if (phiDegrees == 0)
			return 2d;

		double phi = Tools.DegreesToRadians(phiDegrees);
		double deltaP = Tools.DegreesToRadians(deltaPDegrees);
		double sinPhi = Math.Sin(phi);

		if (!TryComputeAlpha(deltaP, sinPhi, out double alpha))
			return null;

		double denom = 1.0 - sinPhi;
		if (denom == 0)
			return null;

		double cotPhi = 1.0 / Math.Tan(phi);
		double ratio = (Math.Cos(deltaP) + sinPhi * Math.Cos(alpha)) / denom;
		double exp = Math.Exp((-alpha - deltaP) * Math.Tan(phi));
		double cos = Math.Cos(deltaP);

		// With δ = 0 this reduces to 2cos φ/(1 − sin φ), so φ = 30° gives about 3.464.
		return Sanitize(cotPhi * (ratio * exp * cos - 1.0));
	}

	private static bool TryComputeAlpha(double deltaRadians, double sinPhi, out double alpha)
	{
		alpha = 0;
		double asinArg = Math.Sin(deltaRadians) / sinPhi;
		if (double.IsNaN(asinArg) || Math.Abs(asinArg) > 1)
			return false;
		alpha = Math.Asin(asinArg);
		return true;
	}

	private static double? Sanitize(double value)
	{
		return double.IsNaN(value) || double.IsInfinity(value) ? null : value;
	}
}
