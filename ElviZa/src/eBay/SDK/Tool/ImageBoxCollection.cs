/*
 * Typed list of image boxes that Add keeps sorted by Ordinal. Insert and the indexer setter place
 * items exactly where told, so they can break that order. Lookups and removal use the underlying
 * list's equality.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using Infragistics.Win.UltraWinListView;

namespace eBay.SDK.Tool
{
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class ImageBoxCollection : System.Collections.CollectionBase, IImageBoxCollection
   {
      public ImageBoxCollection()
      {
      }

      public ImageBoxCollection(IImageBox[] value)
      {
         this.AddRange(value);
      }

      public ImageBoxCollection(IImageBoxCollection value)
      {
         this.AddRange(value);
      }

      public IImageBox this[int index]
      {
         get { return ((IImageBox) (InnerList[index])); }
         set { InnerList[index] = value; }
      }

      public int Add(IImageBox value)
      {
         // Walks back from the end past every item whose Ordinal is not smaller, so a new item
         // goes before existing equal ordinals: with ordinals 1,3,5, adding a 3 stops after 1 and
         // returns index 1, giving 1, new 3, 3, 5.
         int index = InnerList.Count;
         while (index > 0)
         {
            IImageBox image = ((IImageBox)(InnerList[index - 1]));
            if (image.Ordinal < value.Ordinal)
               break;
            --index;
         }
         InnerList.Insert(index, value);
         return index;
      }

      public void AddRange(IImageBox[] items)
      {
         // Each item goes through Add, so the range ends up sorted by Ordinal whatever its input
         // order.
         foreach (IImageBox image in items)
         {
            this.Add(image);
         }
      }

      public void AddRange(IImageBoxCollection items)
      {
         foreach (IImageBox image in items)
         {
            this.Add(image);
         }
      }

      public bool Contains(IImageBox value)
      {
         return (InnerList.Contains(value));
      }

      public void CopyTo(IImageBox[] array, int index)
      {
         InnerList.CopyTo(array, index);
      }

      public int IndexOf(IImageBox value)
      {
         return (InnerList.IndexOf(value));
      }

      public void Insert(int index, IImageBox value)
      {
         InnerList.Insert(index, value);
      }

      public int ItemCount()
      {
         return InnerList.Count;
      }

      public IImageBox ItemAt(int index)
      {
         // Same as the indexer getter; throws for an index outside 0 to ItemCount() minus 1.
         return this[index];
      }

      public void Remove(IImageBox value)
      {
         InnerList.Remove(value);
      }
   }
}
