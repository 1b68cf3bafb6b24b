/*
 * Keeps ints in an array that starts with 16 slots, grows when full, and reports only the first
 * count entries.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;

using App;

namespace App
{
    sealed class IntList
    {
        int[] items  = new int[16];
        int count    = 0;

        public int GetCount()
        {
            return count;
        }

        public int GetAt(int index)
        {
            return items[index];
        }

        public int Add(int value)
        {
            if (count == items.Length) {
                // When full, the capacity doubles, so 16 slots become 32.
                int[] grown = new int[count*2];
                Array.Copy(items, 0, grown, 0, count);
                items = grown;
            }

            items[count] = value;
            // Returns the slot the value went into, then advances count.
            return count++;
        }

        public int[] ToArray()
        {
            int[] result = new int[count];
            Array.Copy(items, 0, result, 0, count);
            return result;
        }
    }
}
