/*
 * Combines or subtracts generic lists using Contains, so matching follows the element type's
 * default equality and the original order is kept.
 */
namespace Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Lists
    {
        /// <summary>
        /// Appends to the target in place. Each duplicate in x_ElementsToAdd is added again, and
        /// the target's existing content is not checked.
        /// </summary>
        public static void AddElementsToList<T>(List<T> x_TargetList, List<T> x_ElementsToAdd, List<T> x_ExcludeElements)
        {
            foreach (T targetElement in x_ElementsToAdd)
            {
                if (!x_ExcludeElements.Contains(targetElement))
                {
                    x_TargetList.Add(targetElement);
                }
            }
        }

        /// <summary>
        /// Returns a new list and leaves both inputs unchanged.
        /// </summary>
        public static List<T> RemoveElementsFromList<T>(List<T> x_AllElements, List<T> x_ElementsToRemove)
        {
            List<T> remainingElements = new List<T>();
            foreach (T sElement in x_AllElements)
            {
                if (!x_ElementsToRemove.Contains(sElement))
                {
                    remainingElements.Add(sElement);
                }
            }
            return remainingElements;
        }
    }
}
