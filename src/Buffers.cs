/*
 * Keeps a growable list of ints in an array that doubles when full. The file also declares small
 * enums, a struct pairing a Mode with an object value, and a single-method invoker interface.
 */
using System;

namespace Buffers
{
    internal class IntList
    {
        private int [] items;

        private int count;

        public int Count
        {
            get
            {
                return count;
            }
        }

        public int this[int index]
        {
            get
            {
                return items[index];
            }
        }

        public IntList()
        {
            // Starts with capacity 16, so the seventeenth Add is the first to resize.
            items = new int[16];
        }

        public int Add(int value)
        {
            // When full, capacity doubles (16 to 32 to 64), copying only the used slots.
            if (count == items.Length)
            {
                int[] grown = new int[count * 2];
                Array.Copy(items, 0, grown, 0, count);
                items = grown;
            }
            items[count] = value;
            // Returns the slot index just written, then advances count.
            return count++;
        }

        public int[] ToArray()
        {
            // Copies only the used slots, leaving spare capacity out.
            int[] result = new int[count];
            Array.Copy(items, 0, result, 0, count);
            return result;
        }
    }

    internal enum Mode
    {
        Default,
        Alternate,
        Third,
        Fourth
    }

    internal struct Tagged
    {
        public Mode Mode;

        public object Value;
    }

    internal enum Choice
    {
        First = 1,
        /// <summary>
        /// Takes the value 2, continuing from First.
        /// </summary>
        Second
    }

    internal interface IInvoker
    {
        object Invoke(object target, object[] args);
    }

    [Flags]
    internal enum Options
    {
        Combined = 7,
        None = 0,
        /// <summary>
        /// Values continue implicitly from None, so Option1 through Option6 are 1 to 6.
        /// </summary>
        Option1,
        Option2,
        Option3,
        Option4,
        Option5,
        Option6,
        Option16 = 0x10,
        Option32 = 0x20,
        Option64 = 0x40,
        Option128 = 0x80
    }
}
