using System;
using System.Collections.Generic;

namespace SimpleNetTest
{
    /// <summary>
    /// This is a simple example class that is used to define the data
    /// content of the nodes in the simple net.  It implements the 
    /// IComparer class to define how data is to be sorted within the simple
    /// net nodes.
    /// </summary>
    public class StringData : IComparer<StringData>
    {
        // This is simple string data item for the simple net nodes.
        private string strData;
        public string Data
        {
            get { return strData; }
            set { strData = value; }
        }
        public StringData(string data)
        {
            strData = data;
        }
        /// <summary>
        /// Data stays null here, so the item must have Data set before it is compared or sorted.
        /// </summary>
        public StringData()
        {
            strData = null;
        }
        /// <summary>
        /// Provides the comparison between two string data items when sorting
        /// is required.
        /// </summary>
        /// <param name="dataOne"></param>
        /// <param name="dataTwo"></param>
        /// <returns></returns>
        public int Compare(StringData dataOne, StringData dataTwo)
        {
            // Both sides are lower-cased, so "Apple" and "apple" compare as 0; both items and
            // their Data must be non-null.
            return string.Compare(dataOne.Data.ToLower(), dataTwo.Data.ToLower());
        }
        public override string ToString()
        {
            return strData;
        }
    }
}
