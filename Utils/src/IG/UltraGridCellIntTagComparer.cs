using Infragistics.Win.UltraWinGrid;using Infragistics.Shared;using System;

using System.Collections;

namespace Utils.IG{public class UltraGridCellIntTagComparer:IComparer{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public int Compare(object o1,object o2){try{UltraGridCell k1=(UltraGridCell)o1,k2=(UltraGridCell)o2;if(k1.Tag!=null){if(k2.Tag==null)return-1;}else{if(k2.Tag==null)return 0;else return 1;}if(k1.Tag is int)return((int)k1.Tag).CompareTo((int)k2.Tag);else return k1.Tag.ToString().CompareTo(k2.Tag.ToString());}catch{return 0;}}}}
