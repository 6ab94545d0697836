/*
 * Part of the ExifLibrary stand-in: the tags an ImageFile will write, with their text values.
 */
using System.Collections;
using System.Collections.Generic;

namespace ExifLibrary
{
    public class ExifPropertyCollection : IEnumerable<KeyValuePair<ExifTag, string>>
    {
        private readonly SortedDictionary<ExifTag, string> items = new SortedDictionary<ExifTag, string>();

        public int Count => items.Count;

        public void Set(ExifTag tag, string value)
        {
            items[tag] = value;
        }

        public IEnumerator<KeyValuePair<ExifTag, string>> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
