/*
 * Declares a growable array of PointDg indexed by int, with a settable Count. Points can be set or
 * added either as a PointDg or as three coordinates. It also finds points, optionally within a
 * tolerance, and copies, appends or inserts whole arrays.
 */
namespace ELBEZO
{
    /// <summary>Cette classe sert à créer un tableau de point, similaire au type <c>list</c> de python.</summary> 
    public interface IPointArray_DG : IUnk
    {
        int Count { get; set; }

        bool IsEmpty();

        PointDg GetPoint(int index);

        void SetPoint(int index, PointDg pt);

        void SetPoint(int index, double x, double y, double z);


        void Add(PointDg pt);

        void Add(double x, double y, double z);


        void InsertAt(int indexAt, PointDg pt);


        void RemoveAt(int index);

        void RemoveAll();

        int FindPoint(PointDg pt);

        int FindPoint(PointDg pt, double tolerance);

        void Copy(IPointArray_DG iArray);

        void Append(IPointArray_DG iArray);

        void InsertArrayAt(int indexAt, IPointArray_DG iArray);

        System.Collections.IEnumerator GetEnumerator();
    }
}
