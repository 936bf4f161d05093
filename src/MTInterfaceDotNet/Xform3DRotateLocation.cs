namespace MTInterfaceDotNet
{
    public unsafe partial class Xform3D
    {
        /// <summary>
        /// Rotates the three coordinates of source, without the shift; scaleIt also multiplies
        /// them by the unit scale.
        /// </summary>
        public double[] RotateLocation(double[] source, bool scaleIt)
        {
            double[] result = new double[3];
            fixed (double* sourceP = source, resultP = result)
            {
                if (MTModule.Xform3D_RotateLocation(Handle, sourceP, resultP, scaleIt) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            return result;
        }
    }
}
