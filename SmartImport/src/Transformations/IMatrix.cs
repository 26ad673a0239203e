/*
 * Matrix contract with row and column indexing. The void members act on the instance, while Add,
 * Subtract and Multiply return a Matrix.
 */
namespace SmartImport.Transformations
{
    /// <summary>
    /// Summary description for Matrix.
    /// </summary>
    public interface IMatrix
    {
        void ClearMatrix();
        void SetIdentity();
        void Negate();
        void ScalarMult(double d);
        void Transpose();
        void Copy(Matrix M);
        Matrix Add(Matrix M);
        Matrix Subtract(Matrix M);
        Matrix Multiply(Matrix M);
        double this[int row, int col] { get; set; }
    }
}
