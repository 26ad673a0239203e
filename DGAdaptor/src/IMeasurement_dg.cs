/*
 * Declares a measurement annotation: a resizable indexed list of points, a text, a direction, and
 * text placement given as a distance or as a ratio.
 */
namespace DGAdaptor
{
    public interface IMeasurement_dg : IUnk
    {
        int GetPointCount();
        void SetPointCount(int count);
        
        Point_dg GetPoint(int i);
        void SetPoint(int i, Point_dg point);
        
        string GetText();
        void SetText(string text);

        Vect_dg GetDirection();
        void SetDirection(Vect_dg direction);

        double GetTextLocation();
        void SetTextLocation(double dist);

        double GetTextPosition();
        void SetTextPosition(double ratio);
    }
}
