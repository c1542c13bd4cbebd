/*
 * Lets a control that accepts only one IUIElementCreationFilter run several of them. Filters run
 * in list order, and each one receives the same parent element on both hooks.
 */
using Infragistics.Win;
using System.Collections.Generic;

namespace Utils.IG.CreationFilters {
     public class UGridCreationFilterCollection : List<IUIElementCreationFilter>, IUIElementCreationFilter {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public void AfterCreateChildElements(UIElement parent) {
               foreach ( IUIElementCreationFilter filter in this ) {
                    filter.AfterCreateChildElements(parent);
               } //for
          } //AfterCreateChildElements

          /// <summary>
          /// BeforeCreateChildElements
          /// </summary>
          /// <param name="parent"></param>
          /// <returns></returns>
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool BeforeCreateChildElements(UIElement parent) {
               foreach ( IUIElementCreationFilter filter in this ) {
                    filter.BeforeCreateChildElements(parent);
               } //for

               // Every filter sees the parent, but the filters' own results are not used. False is
               // always returned, so the control goes on creating its default child elements.
               return false;
          } //BeforeCreateChildElements
     } //UGridCreationFilterCollection
}
