using System;
using System.Collections.Generic;

namespace SimpleNetTest
{
    /// <summary>
    /// This is a little more complex example of a data item for the simple 
    /// net that also provides a comparison method.
    /// </summary>
    public class DemoData : IComparer<DemoData>
    {
        // Demo data contains both an integer value and a string that are 
        // accessible as part of the class.  The main purpose is to show data
        // types beyond simple strings.
        private int nValue;
        private string strText;
        public int Value
        {
            get { return nValue; }
            set { nValue = value; }
        }
        public string Text
        {
            get { return strText; }
            set { strText = value; }
        }
        /// <summary>
        /// Text stays null here, so it must be set before this item is compared against one with
        /// the same Value.
        /// </summary>
        public DemoData()
        {
            nValue = 0;
            strText = null;
        }
        public DemoData(int value, string text)
        {
            nValue = value;
            strText = text;
        }
        /// <summary>
        /// This is the comparable method which causes the demo data values to
        /// sort properly within the simple net nodes.
        /// </summary>
        /// <param name="dataOne"></param>
        /// <param name="dataTwo"></param>
        /// <returns></returns>
        public int Compare(DemoData dataOne, DemoData dataTwo)
        {
            // Sort by the value first, then by the text ignoring case.
            int nResult = 0;
            // Value decides first, so 2 sorts before 10 whatever the text says.
            if (dataOne.Value == dataTwo.Value)
                nResult = 0;
            else
            {
                if (dataOne.Value > dataTwo.Value)
                    nResult = 1;
                else
                    nResult = -1;
            }
            // Text is read only on a Value tie and case is ignored, so (3, "b") sorts after (3,
            // "A").
            if (nResult != 0)
                return nResult;
            else
                return string.Compare(dataOne.Text.ToLower(), dataTwo.Text.ToLower());
        }
        public override string ToString()
        {
            // A null Text shows as nothing after "String = ", since concatenation treats null as
            // empty.
            return "Value = " +  Value.ToString() + " String = " + Text;
        }
    }
}
