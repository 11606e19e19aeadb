/*
 * Both methods answer whether value occurs in array by walking every element and comparing with
 * ==. They return false for an empty array and keep looping after a match.
 */
using System.Windows;

namespace folgekostenrechner.modules
{
    class generalmethods
    {

        //isinarray_double prüft, ob value im array vorkommt
        public bool isinarray_double(double value, double[] array)
        {

            bool isinarray = false;
            for (int i = 0; i < array.Length; ++i)
            {

                // On doubles == is exact, so a value off by rounding does not match, and NaN never
                // matches, not even itself.
                if (array[i]==value)
                {
                    isinarray = true;
                }
            }
            return isinarray;


        }

        //isinarray_string prüft, ob value im array vorkommt
        public bool isinarray_string(string value, string[] array)
        {

            bool isinarray = false;
            for (int i = 0; i < array.Length; ++i)
            {

                if (array[i] == value)
                {
                    isinarray = true;
                }
            }
            return isinarray;


        }
    }
}
