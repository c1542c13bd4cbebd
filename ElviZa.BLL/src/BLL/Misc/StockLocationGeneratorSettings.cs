/*
 * A list of part settings that can compute the product of all parts' MaxCount and report whether
 * every part is valid.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.BLL.Misc
{
    public class StockLocationGeneratorSettings : List<StockLocationGeneratorPartSetting>
    {
        /// <summary>
        /// Multiplies the MaxCount of all parts, so MaxCount 1 and 59049 give 59049. Aggregate has
        /// no seed, so an empty list throws InvalidOperationException. The generator computes its
        /// own total as a sum, not with this product.
        /// </summary>
        public int CalcTotalStockLocationsToGenerate()
	    {
		    return(
			    this.Select
                (
                    delegate(StockLocationGeneratorPartSetting part) { return(part.MaxCount); }
                )
                .Aggregate
                ( 
                    delegate(int product, int next) { return(product * next); } 
                ));
	    }

        public bool ArePartsValid { get { return (this.CheckParts()); } }
        /// <summary>
        /// Returns false at the first invalid part, and true for an empty list.
        /// </summary>
        public bool CheckParts()
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (false == this[i].IsPartValid)
                    return (false);
            }

            return (true);
        }
    }
}
