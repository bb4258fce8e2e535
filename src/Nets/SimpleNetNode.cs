using System;
using System.Collections.Generic;

namespace Nets {
    /// <summary>
    /// This is the node class that we store our lists with...left and right nodes for similar data
    /// and also a node for the structured list that we will work with
    /// </summary>
    /// <typeparam name="T">Type: IComparer</typeparam>
    public class SimpleNetNode<T> where T : IComparer<T> {
        private T snData;

        public T Data {
            get { return snData; }
            set { snData = value; }
        }

        private List<SimpleNetNode<T>>  snrLeftNodeList;
        private List<SimpleNetNode<T>>  snrRightNodeList;

        public SimpleNetNode<T> ForwardNode;
        public SimpleNetNode<T> ParentNode;

        private bool bIsBase;

        public bool IsBase
        {
            get { return bIsBase; }
            set { bIsBase = value; }
        }

        private bool bIsLeftBase;
        public bool IsLeftBase
        {
            get { return bIsLeftBase; }
            set { bIsLeftBase = value; }
        }

        private bool bIsRightBase;
        public bool IsRightBase
        {
            get { return bIsRightBase; }
            set { bIsRightBase = value; }
        }

        public SimpleNetNode() {
            snrLeftNodeList = new List<SimpleNetNode<T>>();
            snrRightNodeList = new List<SimpleNetNode<T>>();
            snData = default(T);
            ForwardNode = null;
            ParentNode = null;
            bIsBase = false;
            bIsLeftBase = false;
            bIsRightBase = false;
        }

        public SimpleNetNode(T dataToStore) {
            snrLeftNodeList = new List<SimpleNetNode<T>>();
            snrRightNodeList = new List<SimpleNetNode<T>>();
            snData = dataToStore;
            ForwardNode = null;
            ParentNode = null;
            bIsBase = false;
            bIsLeftBase = false;
            bIsRightBase = false;
        }

        // copy constructor
        public SimpleNetNode(SimpleNetNode<T> copyTwo) {
            snrLeftNodeList = copyTwo.snrLeftNodeList;
            snrRightNodeList = copyTwo.snrRightNodeList;
            snData = copyTwo.snData;
            ForwardNode = copyTwo.ForwardNode;
            ParentNode = copyTwo.ParentNode;
            bIsBase = copyTwo.bIsBase;
            bIsLeftBase = copyTwo.bIsLeftBase;
            bIsRightBase = copyTwo.bIsRightBase;
        }

        public void AddLeftNode(SimpleNetNode<T> nodeToAdd) {
            // we add the node to the left list...
            snrLeftNodeList.Add(nodeToAdd);
        }

        public void AddRightNode(SimpleNetNode<T> nodeToAdd) {
            snrRightNodeList.Add(nodeToAdd);
        }
        #region "Debug"
        /// <summary>
        /// A function just for debugging, this returns the size of the left list at
        /// this node...
        /// </summary>
        /// <returns>The size of the left list</returns>
        public int LeftListCount() {
            return snrLeftNodeList.Count;
        }

        public int RightListCount() {
            return snrRightNodeList.Count;
        }
        #endregion
        #region "Sorting_List_Functions"
        /// <summary>
        /// Selection sort ordering left nodes from largest to smallest by Compare; ties pick the
        /// later index.
        /// </summary>
        public void SortLeftList() {
            for (int i = 0; i < snrLeftNodeList.Count - 1; i++)
            {
                T leftCheck;
                int leftResult;
                int leftResultPosition = i;
                for (int j = i + 1; j < snrLeftNodeList.Count; j++)
                {
                    leftCheck = snrLeftNodeList[j].snData;
                    leftResult = leftCheck.Compare(leftCheck, snrLeftNodeList[leftResultPosition].Data);
                    if (leftResult <= 0) leftResultPosition = j;
                }
                SimpleNetNode<T> temp = snrLeftNodeList[leftResultPosition];
                snrLeftNodeList[leftResultPosition] = snrLeftNodeList[i];
                snrLeftNodeList[i] = temp;
            }
        }

        /// <summary>
        /// Selection sort ordering right nodes from smallest to largest by Compare; ties pick the
        /// later index.
        /// </summary>
        public void SortRightList() {
            for(int i = 0; i < snrRightNodeList.Count - 1; i++)
            {
                T rightCheck;
                int rightResult;
                int rightResultPosition = i;
                for(int j = i + 1; j < snrRightNodeList.Count; j++)
                {
                    rightCheck = snrRightNodeList[j].snData;
                    rightResult = rightCheck.Compare(rightCheck, snrRightNodeList[rightResultPosition].Data);
                    if(rightResult >= 0) rightResultPosition = j;
                }
                SimpleNetNode<T> temp = snrRightNodeList[rightResultPosition];
                snrRightNodeList[rightResultPosition] = snrRightNodeList[i];
                snrRightNodeList[i] = temp;
            }
        }
        #endregion

        /// <summary>
        /// Throws ArgumentOutOfRangeException outside 0 to LeftListCount minus one.
        /// </summary>
        public SimpleNetNode<T> GetLeftNodeAt(int nodePosition) {
            return snrLeftNodeList[nodePosition];
        }

        public SimpleNetNode<T> GetRightNodeAt(int nodePosition) {
            return snrRightNodeList[nodePosition];
        }
    }
}
