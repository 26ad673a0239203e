namespace ELBEZO
{
    /// <summary>Cette interface autorise le stockage et la lecture de points depuis une matrice.
    /// <para>L'interface <c><see cref="IPointArray_DG"/></c> est plus efficace dans le cas de tableau unidimensionels.</para>
    /// </summary> 
    public interface IPointMatrix_DG : IUnk
    {
        /// <summary>
        /// Number of rows and columns.
        /// </summary>
        PairIntDg Size { get; set; }

        /// <summary>
        /// Point at a row and a column.
        /// </summary>
        PointDg GetPoint(int row, int column);


        /// <summary>
        /// Point at a row and a column, returned as coordinates.
        /// </summary>
        void GetPoint(int row, int column, out double x, out double y, out double z);


        /// <summary>
        /// Replaces the point at a row and a column.
        /// </summary>
        void SetPoint(int row, int column, PointDg pt);


        /// <summary>
        /// Replaces the point at a row and a column from coordinates.
        /// </summary>
        void SetPoint(int row, int column, double x, double y, double z);


        /// <summary>
        /// Replaces size and contents with those of iArray.
        /// </summary>
        void Copy(IPointMatrix_DG iArray);


        /// <summary>Retourner le nombre de lignes.</summary>
        int GetRows();

        /// <summary>Retourner le nombre de colonnes.</summary>
        int GetColumns();
    }
}
