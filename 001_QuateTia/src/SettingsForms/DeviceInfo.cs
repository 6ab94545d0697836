/*
 * Device records are compared by identifier after a leading device prefix is stripped, and a
 * default entry can be placed first in an array.
 */
using System;
using System.Collections.Generic;

namespace SettingsForms {
    internal sealed class DeviceInfo {
        public string Id { get; set; }

        public string Name { get; set; }

        public int Index { get; set; }

        internal static bool IsSameDeviceId(string first, string second) {
            // Null becomes empty, so null matches the default entry's empty Id; "@DEVICE:PNP:Cam1"
            // matches "cam1".
            return string.Equals(NormalizeDeviceId(first), NormalizeDeviceId(second), StringComparison.OrdinalIgnoreCase);
        }

        private static string NormalizeDeviceId(string id) {
            if (id == null) {
                return string.Empty;
            }

            if (id.StartsWith("@device:pnp:", StringComparison.OrdinalIgnoreCase)) {
                // Twelve is the prefix's length; only one leading prefix is removed.
                return id.Substring(12);
            }

            return id;
        }

        internal static DeviceInfo[] PrependDefault(IEnumerable<DeviceInfo> devices, string defaultName) {
            List<DeviceInfo> withDefault = new List<DeviceInfo> {
                new DeviceInfo {
                    Id = string.Empty,
                    Name = defaultName
                }
            };

            // Devices keep their input order after the default entry, whose Index stays 0.
            withDefault.AddRange(devices);
            return withDefault.ToArray();
        }
    }
}
