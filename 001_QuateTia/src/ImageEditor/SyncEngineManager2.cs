/*
 * Keeps one sync engine per workspace folder that has a sharing account, keyed by folder path.
 * UpdateEnginesList reconciles the engines with the current settings, and Process does this before
 * running each engine. StopAll requests cancellation of every engine with a bounded wait, and
 * SetProgressHandlers attaches or detaches event handlers on one folder's engine.
 */
using GoogleDriveSyncEngine = global::ImageEditor.SyncEngineDrive;
using System;
using QuateTia;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QuateTia.Screenpresso;

namespace ImageEditor {
	internal class SyncEngineManager2 {
		public void UpdateEnginesList() {
			log.StartMethod("UpdateEnginesList");

			// FolderPath must be unique among syncing workspaces, because ToDictionary throws on
			// duplicate keys.
			var syncWorkspaces = App.Instance.Settings.WorkspaceSettings.Where(ws => ws.GetSharingAccountGuid() != null).ToDictionary(ws => ws.FolderPath);

			// ToList takes a snapshot so engines can be removed while iterating.
			foreach (var engineTuple in engines.ToList()) {
				if (!syncWorkspaces.ContainsKey(engineTuple.Key)) {
					// An engine whose folder no longer syncs is asked to cancel before it is
					// dropped.
					engineTuple.Value.CancelOperation(5000);
					engines.Remove(engineTuple.Key);
				}
			}

			foreach (var newEngineTuple in syncWorkspaces) {
				// An existing engine for a folder is kept as is, even if the folder's account guid
				// has changed.
				if (!engines.ContainsKey(newEngineTuple.Key)) {
					var sharingAccountGuid = newEngineTuple.Value.GetSharingAccountGuid();
					var sharingAccount = App.Instance.Settings.SharingAccounts.FirstOrDefault(sa => sa.Guid == sharingAccountGuid);
					// Without a matching account no engine is created; a later call tries again.
					if (sharingAccount != null) {
						switch (sharingAccount.SharingType) {
							// YouSendIt, S3 and OneNote accounts get no engine, and neither do
							// types not listed here.
							case CustomSettings.ShareActionType.YouSendIt:
								continue;

							case CustomSettings.ShareActionType.S3:
								continue;

							case CustomSettings.ShareActionType.OneNote:
								continue;

							case CustomSettings.ShareActionType.Drive:
								var engineGoogleDrive = new GoogleDriveSyncEngine(newEngineTuple.Value, (DriveAccount)sharingAccount);
								engines.Add(newEngineTuple.Key, engineGoogleDrive);
								break;

							case CustomSettings.ShareActionType.Dropbox:
								var engineDropbox = new DropboxSyncEngine(newEngineTuple.Value, (DropboxAccount)sharingAccount);
								engines.Add(newEngineTuple.Key, engineDropbox);
								break;

							case CustomSettings.ShareActionType.OneDrive:
								var engineSkyDrive = new OneDriveSyncEngine(newEngineTuple.Value, (OneDriveAccount)sharingAccount);
								engines.Add(newEngineTuple.Key, engineSkyDrive);
								break;

							case CustomSettings.ShareActionType.FileCopy:
								var engineFileCopy = new FileCopySyncEngine(newEngineTuple.Value, (FileCopyAccount)sharingAccount);
								engines.Add(newEngineTuple.Key, engineFileCopy);
								break;

							case CustomSettings.ShareActionType.ScreenpressoCloud:
								var engineSpCloud = new SpCloudSyncEngine(newEngineTuple.Value, (SpCloudAccount)sharingAccount);
								engines.Add(newEngineTuple.Key, engineSpCloud);
								break;
						}
					}
				}
			}
		}

		public void Process() {
			log.StartMethod("Process");

			UpdateEnginesList();
			foreach (var engine in engines.Values) {
				engine.SynchronizeFolder(null);
			}
		}

		public void StopAll() {
			log.StartMethod("StopAll");

			if (engines.Count == 0) {
				return;
			}
			// Each engine gets its own cancellation task, and the whole wait is capped at 2000 ms;
			// engines stay in the dictionary.
			var tasks = new List<Task>(engines.Count);
			foreach (var engine in engines.Values) {
				var canceledTask = engine.CancelOperationAsync(1500);
				tasks.Add(canceledTask);
			}
			Task.WaitAll(tasks.ToArray(), 2000);
		}

		public bool SetProgressHandlers(string folderPath, bool register, EventHandler<QuateTia.RalreTro.XAsync.XProgressChanged2EventArgs> progressChanged, EventHandler<QuateTia.RalreTro.XAsync.XStatusChangedEventArgs> statusChanged) {
			SyncEngineBase engine;
			if (!engines.TryGetValue(folderPath, out engine)) {
				// A folder without an engine counts as success for unregistering and as failure
				// for registering.
				return !register;
			}
			if (register) {
				if (progressChanged != null) {
					engine.ProgressChanged += progressChanged;
				}
				if (statusChanged != null) {
					engine.StatusChanged += statusChanged;
				}
			}
			else {
				if (progressChanged != null) {
					engine.ProgressChanged -= progressChanged;
				}
				if (statusChanged != null) {
					engine.StatusChanged -= statusChanged;
				}
			}
			return true;
		}

		// "pressoFolder" is the key, SyncEngineBase is the engine handling it.
		private readonly Dictionary<string, SyncEngineBase> engines = new Dictionary<string, SyncEngineBase>();

		private static readonly XLogger log = new XLogger("SyncEngineManager", false);
	}
}
