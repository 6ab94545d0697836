/*
 * Picks the Direct3D 11 device used for screen capture and records one-time GPU diagnostics.
 * FindAdapter walks every DXGI adapter and output looking for the monitor that shows the given
 * screen. It returns that adapter's LUID and, through an out flag, whether the output is in HDR
 * mode. CreateForAdapter turns the LUID into a device, or falls back to WARP when the LUID is 0 or
 * no adapter matches. The first FindAdapter call also runs RunOnce synchronously, which fills the
 * shared Diagnostics tree that GetDiagnostics returns as a snapshot.
 */
using System;
using System.Diagnostics;
using System.Threading;
using QuateTia;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.Mathematics.Interop;
using QuateTia.Screenpresso;
using Device = SharpDX.Direct3D11.Device;

namespace ImageEditor
{
	internal static class CaptureDeviceFactory
	{
		/// <summary>
		/// Sentinel LUID meaning "no hardware adapter"; CreateForAdapter treats 0 as a request for
		/// WARP.
		/// </summary>
		public const long NoAdapterLuid = 0L;

		private static readonly XLogger Logger = new XLogger("CaptureDeviceFactory", false);

		/// <summary>
		/// Guards every read and write of Diagnostics and of the nodes inside it, so a snapshot
		/// never interleaves with RunOnce adding entries.
		/// </summary>
		private static readonly object Diagnostics_lock = new object();

		/// <summary>
		/// Set to 1 by the first RunOnce call through Interlocked.Exchange; it is never reset, so
		/// collection happens at most once per process.
		/// </summary>
		private static int collectStarted;

		/// <summary>
		/// Replaced by RunOnce with a "collecting" tree that is then filled in place; until then
		/// callers see status "notCollected".
		/// </summary>
		private static JObject Diagnostics = new JObject
		{
			["status"] = "notCollected"
		};

		/// <summary>
		/// Returns a deep copy taken under the lock, so callers can read or serialize it while
		/// collection continues.
		/// </summary>
		internal static JObject GetDiagnostics()
		{
			lock (Diagnostics_lock)
			{
				return (JObject)Diagnostics.DeepClone();
			}
		}

		/// <summary>
		/// For screenshots (forVideo false), ignoreHdrSetting is true, so the HDR flag follows only
		/// the output's color space. For video, the ScreenshotHdr setting is also applied.
		/// </summary>
		public static Device Create(ScreenInfo screen, bool forVideo, out bool hdr)
		{
			return CreateForAdapter(FindAdapter(screen, out hdr, !forVideo));
		}

		/// <summary>
		/// Returns the LUID of the first adapter that owns an output whose monitor handle matches
		/// the screen. It returns 0 when hardware rendering is disabled in settings, when the
		/// monitor handle is zero, or when no output matches. hdr stays false unless an output
		/// matches.
		/// </summary>
		public static long FindAdapter(ScreenInfo screen, out bool hdr, bool ignoreHdrSetting = false)
		{
			// The first call in the process enumerates and logs every adapter before searching, so
			// it pays that cost.
			RunOnce();
			Stopwatch stopwatch = Stopwatch.StartNew();
			hdr = false;
			IntPtr monitor = CaptureSource.GetMonitor(screen);
			bool captureHardwareRendering = App.Instance?.Settings.CaptureHardwareRendering ?? true;
			using (Factory1 factory = new Factory1())
			{
				for (int adapterIndex = 0; adapterIndex < factory.GetAdapterCount1(); adapterIndex++)
				{
					using (Adapter1 adapter = factory.GetAdapter1(adapterIndex))
					{
						for (int outputIndex = 0; outputIndex < adapter.GetOutputCount(); outputIndex++)
						{
							using Output output = adapter.GetOutput(outputIndex);
							// A zero monitor handle can never match, so the loops run to the end
							// and the "no output found" warning is logged.
							if (monitor == IntPtr.Zero || output.Description.MonitorHandle != monitor)
							{
								continue;
							}
							using (Output6 output6 = output.QueryInterfaceOrNull<Output6>())
							{
								// HDR needs both Output6 support and the PQ/BT.2020 color space. A
								// null from QueryInterfaceOrNull on older systems yields false.
								hdr = (ignoreHdrSetting || (App.Instance?.Settings.ScreenshotHdr ?? true)) && output6 != null && output6.Description1.ColorSpace == ColorSpaceType.RgbFullG2084NoneP2020;
							}
							AdapterDescription1 description = adapter.Description1;
							Logger.Info("FindAdapter", 1, new object[]
							{
								"screen", screen.DeviceName,
								"adapterIndex", adapterIndex,
								"adapter", description.Description,
								"luid", description.Luid,
								"hardwareRendering", captureHardwareRendering,
								"hdr", hdr,
								"elapsedMs", stopwatch.ElapsedMilliseconds
							});
							// The match is still logged before returning 0, so logs show which
							// adapter would have been used.
							if (!captureHardwareRendering)
							{
								return 0L;
							}
							return description.Luid;
						}
					}
				}
			}
			Logger.Warn("FindAdapter", 2, new object[]
			{
				"screen", screen.DeviceName,
				"monitor", monitor,
				"noOutputFound", true,
				"elapsedMs", stopwatch.ElapsedMilliseconds
			});
			return 0L;
		}

		/// <summary>
		/// Searches adapters by LUID again instead of keeping the Adapter1 from FindAdapter,
		/// because each enumeration's objects are disposed at the end of its loop. The caller owns
		/// the returned device.
		/// </summary>
		public static Device CreateForAdapter(long adapterLuid)
		{
			Stopwatch stopwatch = Stopwatch.StartNew();
			if (adapterLuid != 0L)
			{
				using (Factory1 factory = new Factory1())
				{
					for (int adapterIndex = 0; adapterIndex < factory.GetAdapterCount1(); adapterIndex++)
					{
						using Adapter1 adapter = factory.GetAdapter1(adapterIndex);
						if (adapter.Description1.Luid == adapterLuid)
						{
							// BgraSupport is requested on both hardware and WARP devices.
							var result = PrepareDevice(new Device(adapter, DeviceCreationFlags.BgraSupport));
							Logger.Info("CreateForAdapter", 1, new object[]
							{
								"luid", adapterLuid,
								"driver", "Hardware",
								"featureLevel", result.FeatureLevel,
								"elapsedMs", stopwatch.ElapsedMilliseconds
							});
							return result;
						}
					}
				}
			}
			// Reached for LUID 0 and for a LUID that no longer matches any adapter, for example
			// after a GPU is removed.
			var warp = PrepareDevice(new Device(DriverType.Warp, DeviceCreationFlags.BgraSupport));
			Logger.Info("CreateForAdapter", 2, new object[]
			{
				"luid", adapterLuid,
				"driver", "Warp",
				"featureLevel", warp.FeatureLevel,
				"elapsedMs", stopwatch.ElapsedMilliseconds
			});
			return warp;
		}

		/// <summary>
		/// Turns on multithread protection so the device can be used from more than one thread. If
		/// the query fails, the new device is disposed before the exception is rethrown, so it is
		/// not leaked.
		/// </summary>
		private static Device PrepareDevice(Device device)
		{
			try
			{
				using (Multithread multithread = device.QueryInterface<Multithread>())
				{
					multithread.SetMultithreadProtected(true);
				}
				return device;
			}
			catch
			{
				device.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Later callers return at once, even while the first call is still collecting; they do not
		/// wait for it to finish.
		/// </summary>
		private static void RunOnce()
		{
			if (Interlocked.Exchange(ref collectStarted, 1) != 0)
			{
				return;
			}
			Stopwatch stopwatch = Stopwatch.StartNew();
			JArray adapters = new JArray();
			JObject info = new JObject
			{
				["status"] = "collecting",
				["adapters"] = adapters
			};
			// The tree is published before any data is read, so a snapshot taken mid-collection
			// shows status "collecting" with a partial adapter list.
			lock (Diagnostics_lock)
			{
				Diagnostics = info;
			}
			try
			{
				JObject windows = new JObject
				{
					["osVersion"] = ReadRegistry(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "DisplayVersion"),
					["osBuild"] = ReadRegistry(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentBuild") + "." + ReadRegistry(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "UBR"),
					["hwSchMode"] = ReadRegistry(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\GraphicsDrivers", "HwSchMode"),
					["appGpuPreference"] = ReadRegistry(Registry.CurrentUser, "Software\\Microsoft\\DirectX\\UserGpuPreferences", AppInfo.ExecutablePath),
					["globalGpuSettings"] = ReadRegistry(Registry.CurrentUser, "Software\\Microsoft\\DirectX\\UserGpuPreferences", "DirectXUserGlobalSettings")
				};
				lock (Diagnostics_lock)
				{
					info["windows"] = windows;
				}
				using (Factory1 factory = new Factory1())
				{
					for (int adapterIndex = 0; adapterIndex < factory.GetAdapterCount1(); adapterIndex++)
					{
						using Adapter1 adapter = factory.GetAdapter1(adapterIndex);
						AdapterDescription1 description = adapter.Description1;
						int outputCount = adapter.GetOutputCount();
						string driverVersion = DriverVersion(adapter);
						JArray outputs = new JArray();
						JObject item = new JObject
						{
							["index"] = adapterIndex,
							["adapter"] = description.Description,
							["vendorId"] = description.VendorId.ToString("X4"),
							["deviceId"] = description.DeviceId.ToString("X4"),
							["subsysId"] = description.SubsystemId.ToString("X8"),
							["driverVersion"] = driverVersion,
							["luid"] = description.Luid,
							["flags"] = description.Flags.ToString(),
							["dedicatedVideoMemoryMB"] = (long)description.DedicatedVideoMemory >> 20,
							["sharedSystemMemoryMB"] = (long)description.SharedSystemMemory >> 20,
							["outputCount"] = outputCount,
							["outputs"] = outputs
						};
						lock (Diagnostics_lock)
						{
							adapters.Add(item);
						}
						Logger.Info("LogAdapters", 1, new object[]
						{
							"index", adapterIndex,
							"adapter", description.Description,
							"vendorId", description.VendorId.ToString("X4"),
							"deviceId", description.DeviceId.ToString("X4"),
							"subsysId", description.SubsystemId.ToString("X8"),
							"driverVersion", driverVersion,
							"luid", description.Luid,
							"flags", description.Flags,
							"dedicatedVideoMemoryMB", (long)description.DedicatedVideoMemory >> 20,
							"sharedSystemMemoryMB", (long)description.SharedSystemMemory >> 20,
							"outputs", outputCount
						});
						for (int outputIndex = 0; outputIndex < outputCount; outputIndex++)
						{
							using Output output = adapter.GetOutput(outputIndex);
							using Output6 output6 = output.QueryInterfaceOrNull<Output6>();
							OutputDescription outputDescription = output.Description;
							RawRectangle rectangle = outputDescription.DesktopBounds;
							JObject item2 = new JObject
							{
								["index"] = outputIndex,
								["output"] = outputDescription.DeviceName,
								["bounds"] = $"{rectangle.Left};{rectangle.Top};{rectangle.Right};{rectangle.Bottom}",
								["attached"] = (bool)outputDescription.IsAttachedToDesktop,
								["monitor"] = outputDescription.MonitorHandle.ToInt64(),
								["rotation"] = outputDescription.Rotation.ToString(),
								["colorSpace"] = output6?.Description1.ColorSpace.ToString(),
								["bitsPerColor"] = output6?.Description1.BitsPerColor
							};
							lock (Diagnostics_lock)
							{
								outputs.Add(item2);
							}
							Logger.Info("LogAdapters", 2, new object[]
							{
								"adapterIndex", adapterIndex,
								"output", outputDescription.DeviceName,
								"bounds", $"{rectangle.Left};{rectangle.Top};{rectangle.Right};{rectangle.Bottom}",
								"attached", (bool)outputDescription.IsAttachedToDesktop,
								"monitor", outputDescription.MonitorHandle,
								"rotation", outputDescription.Rotation,
								"colorSpace", output6?.Description1.ColorSpace,
								"bitsPerColor", output6?.Description1.BitsPerColor
							});
						}
					}
				}
				Logger.Info("LogAdapters", 3, new object[]
				{
					"osVersion", (string)windows["osVersion"],
					"osBuild", (string)windows["osBuild"],
					"hwSchMode", (string)windows["hwSchMode"],
					"appGpuPreference", (string)windows["appGpuPreference"],
					"globalGpuSettings", (string)windows["globalGpuSettings"],
					"elapsedMs", stopwatch.ElapsedMilliseconds
				});
				// Any exception marks the tree "failed" with its text. It is logged but not
				// rethrown, so FindAdapter goes on with its search.
				lock (Diagnostics_lock)
				{
					info["status"] = "complete";
				}
			}
			catch (Exception exception)
			{
				lock (Diagnostics_lock)
				{
					info["status"] = "failed";
					info["error"] = exception.ToString();
				}
				Logger.Exception("LogAdapters", exception);
			}
			finally
			{
				lock (Diagnostics_lock)
				{
					info["elapsedMs"] = stopwatch.ElapsedMilliseconds;
				}
			}
		}

		/// <summary>
		/// Formats the user-mode driver version reported through IsInterfaceSupported as four
		/// 16-bit fields, high to low; fields 31, 21, 14 and 3120 give "31.21.14.3120". If the
		/// interface is unsupported it returns "unknown"; on an exception it returns the
		/// exception's type name.
		/// </summary>
		private static string DriverVersion(Adapter1 adapter)
		{
			try
			{
				if (!adapter.IsInterfaceSupported<SharpDX.DXGI.Device>(out var value))
				{
					return "unknown";
				}
				return $"{(value >> 48) & 0xFFFF}.{(value >> 32) & 0xFFFF}.{(value >> 16) & 0xFFFF}.{value & 0xFFFF}";
			}
			catch (Exception exception)
			{
				return exception.GetType().Name;
			}
		}

		/// <summary>
		/// Returns null when the key or value is absent, and the exception's type name when reading
		/// fails, so diagnostics never throw from here.
		/// </summary>
		private static string ReadRegistry(RegistryKey root, string path, string name)
		{
			try
			{
				using RegistryKey registryKey = root.OpenSubKey(path);
				return registryKey?.GetValue(name)?.ToString();
			}
			catch (Exception exception)
			{
				return exception.GetType().Name;
			}
		}
	}
}
