/*
 * Holds an identifier, display name and index for a device, plus helpers that compare identifiers
 * regardless of case and of a leading "@device:pnp:" prefix, and that build a device array headed
 * by a default entry.
 */
using System;
using System.Collections.Generic;

namespace ImageEditor
{
    internal sealed class Device2
    {
        private string id;
        private string name;

        private int index;

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }

        internal static bool IsSameDevice(string first, string second)
        {
            // So "@device:pnp:X" matches "x", and null matches an empty string.
            return string.Equals(StripPnpPrefix(first), StripPnpPrefix(second), StringComparison.OrdinalIgnoreCase);
        }

        private static string StripPnpPrefix(string id)
        {
            // Null becomes empty, and 12 is the prefix's length, so "@device:pnp:abc" yields
            // "abc".
            return (id ?? string.Empty).StartsWith("@device:pnp:", StringComparison.OrdinalIgnoreCase) ? id.Substring(12) : (id ?? string.Empty);
        }

        internal static Device2[] BuildDeviceList(IEnumerable<Device2> devices, string defaultName)
        {
            // The default entry, with an empty Id, is placed at position 0, ahead of the given
            // devices, which keep their order.
            var result = new List<Device2> { new Device2 { Id = string.Empty, Name = defaultName } };
            result.AddRange(devices);
            return result.ToArray();
        }
    }
}
