using KReaBusinessLibrary.Actions.Actions3D;

namespace KReaBusinessLibrary.Helpers;

/// <summary>
/// Helper class for geometric calculations in wall processing
/// </summary>
public static class GeometryHelper
{
    /// <summary>
    /// Calculate the abscissa (position along the segment from 0 to segment length)
    /// </summary>
    public static double GetAbscisseOnSegment(double x, double y, 
        double x1, double y1, double x2, double y2)
    {
        // Returns the signed distance along the segment from point 1 to the point's projection. It
        // can be negative or exceed the length. A zero-length segment gives 0.
        double dx = x2 - x1;
        double dy = y2 - y1;
        double segmentLength = Math.Sqrt(dx * dx + dy * dy);
        
        // The 1e-10 threshold treats near-coincident ends as a single point, avoiding division by
        // zero.
        if (segmentLength < 1e-10)
            return 0.0;
        
        // t est le paramètre le long du segment
        double px = x - x1;
        double py = y - y1;
        
        // Example: segment (0,0)-(4,0), point (1,3) gives t=0.25 and an abscissa of 1.
        double t = (px * dx + py * dy) / (segmentLength * segmentLength);
        return t * segmentLength;
    }

    /// <summary>
    /// Full calculation: distance + abscissa + projection status
    /// </summary>
    public static (double distance, double abscissa, bool isProjectable) CalculateDistanceAndAbscissaToWall(
        double pointX, double pointY, 
        double segmentX1, double segmentY1, double segmentX2, double segmentY2)
    {
        double dx = segmentX2 - segmentX1;
        double dy = segmentY2 - segmentY1;
        double segmentLength = Math.Sqrt(dx * dx + dy * dy);
        
        // Handle degenerate case: segment is a point
        if (segmentLength < 1e-10)
        {
            double distToPoint = Math.Sqrt(
                (pointX - segmentX1) * (pointX - segmentX1) + 
                (pointY - segmentY1) * (pointY - segmentY1));
            // For a point-like segment the distance is to that point, with abscissa 0, and it
            // counts as projectable.
            return (distToPoint, 0.0, true);
        }
        
        // Vector from segment start to point
        double px = pointX - segmentX1;
        double py = pointY - segmentY1;
        
        // Parameter t: projection factor along segment (0 = start, 1 = end)
        double t = (px * dx + py * dy) / (segmentLength * segmentLength);
        
        // Projected point coordinates on the infinite line
        double projX = segmentX1 + t * dx;
        double projY = segmentY1 + t * dy;
        
        // Distance from point to line (perpendicular distance)
        double distance = Math.Sqrt((pointX - projX) * (pointX - projX) + 
                                    (pointY - projY) * (pointY - projY));
        
        // Abscissa: position along segment in absolute units
        // t * segmentLength gives the linear distance along the segment from start
        double abscissa = t * segmentLength;
        
        // Check if projection is within segment bounds
        // t ∈ [0, 1] means projection is inside the segment
        bool isProjectable = t >= 0 && t <= 1;
        
        // Outside the segment, distance and abscissa snap to the nearer end. For (0,0)-(4,0) and
        // point (6,1) this gives distance √5 and abscissa 4, with isProjectable false.
        if (!isProjectable)
        {
            // Point is outside segment - calculate distance to nearest endpoint
            double distToStart = Math.Sqrt(px * px + py * py);
            double distToEnd = Math.Sqrt((pointX - segmentX2) * (pointX - segmentX2) + 
                                         (pointY - segmentY2) * (pointY - segmentY2));
            
            // At an exact tie the end point is chosen.
            if (distToStart < distToEnd)
            {
                distance = distToStart;
                abscissa = 0.0;
            }
            else
            {
                distance = distToEnd;
                abscissa = segmentLength;
            }
        }
        
        return (distance, abscissa, isProjectable);
    }
}
