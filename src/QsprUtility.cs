using System;

namespace RALNOZA.QTMInterface
{
    /// <summary>
    /// Helper class for QSpr.
    /// </summary>
    public class QsprUtility
    {
        /// <summary>
        /// Converts a string value to a numerical double.Accepts a string and an constrains expression in 
        /// the same format as the QSpr constraints. 
        /// </summary>
        /// <param name="strVal">A string value.</param>
        /// <param name="constraints">The constraints</param>
        /// <param name="doubleVal">[Out]The string value converted to a double</param>
        /// <returns></returns>
        public static bool GetParamEnumValueAsDouble(string strVal, string constraints, out double doubleVal)
        {
            // A plain number is accepted first, whatever the constraints say. For example, "2.5"
            // gives 2.5 even if the constraints define other names.
            try
            {
                // Check if the specified constraint is not an enumration - it might be a legit number
                if (double.TryParse(strVal, out doubleVal))
                    return true;

                string[] nameAndValue;

                // Split at ';' and get better chunks to get val-double pairs 
                string[] pairs = constraints.Split(new char[] { ';' });

                // Loop through each val-double pair and find if supplied 'strVal' matches it's val part
                foreach (string pair in pairs)
                {
                    // Chunks with no '=' or more than one are skipped, as are empty chunks from a
                    // trailing ';'. Names must match exactly, case included.
                    nameAndValue = pair.Split(new char[] { '=' });
                    // Match
                    if (nameAndValue.Length == 2 && nameAndValue[0] == strVal)   
                        return double.TryParse(nameAndValue[1], out doubleVal);
                }
                // No match leaves doubleVal at 0 from the failed TryParse.
                return false;
            }
            catch
            {
                // Reached when constraints is null and strVal is not a number.
                doubleVal = 0.0;
                return false;
            }
        }
    }
}
