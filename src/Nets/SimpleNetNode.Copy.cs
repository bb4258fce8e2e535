using System;
using System.Collections.Generic;

namespace Nets {
    /// <summary>
    /// This is the node class that we store our lists with...left and right nodes for similar data
    /// and also a node for the structured list that we will work with
    /// </summary>
    /// <typeparam name="T">Type: IComparer</typeparam>
    public partial class SimpleNetNode<T> where T : IComparer<T> {
        // copy constructor
        public SimpleNetNode(SimpleNetNode<T> source) {
            leftList = source.leftList;
            rightList = source.rightList;
            data = source.data;
            ForwardNode = source.ForwardNode;
            ParentNode = source.ParentNode;
            bIsBase = source.bIsBase;
            bIsLeftBase = source.bIsLeftBase;
            bIsRightBase = source.bIsRightBase;
        }
    }
}
