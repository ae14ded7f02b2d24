namespace STATUS.Processors
{
    public class ProcessorDataValues
    {
        public double[] X;
        public double[] Y;
        public double[] YCensored;
        public double[] Amplitudes;
        /// <summary>
        /// Arrays may hold NaN entries for excluded points, so their length can differ from N.
        /// </summary>
        public double[] Depths;
        //This is the number of actually valid data using threshold and lna. It does not mean the size of data array because it could contain NaN values
        public int N;
    }
}
