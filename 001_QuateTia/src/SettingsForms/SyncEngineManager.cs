/*
 * Keeps one sync engine per workspace folder that has a sharing account, keyed by the workspace's
 * FolderPath. UpdateEnginesList reconciles the dictionary with current settings: it cancels
 * engines whose folder no longer qualifies and creates engines for new folders by account type.
 * Process runs that reconciliation and then calls jfr(null) on every engine. StopAll calls
 * jfq(1500) on each engine and waits on the returned tasks. SubscribeEngineEvents attaches or
 * detaches handlers on the engine for one folder.
 */
using SyncEngine = global::ImageEditor.SyncEngineBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.XAsync;
using DriveSyncEngine = ImageEditor.SyncEngineDrive;
using DropboxSyncEngine = ImageEditor.DropboxSyncEngine;
using FileCopySyncEngine = ImageEditor.FileCopySyncEngine;
using OneDriveSyncEngine = ImageEditor.OneDriveSyncEngine;
using SpCloudSyncEngine = ImageEditor.SpCloudSyncEngine;

namespace SettingsForms
{
	internal class SyncEngineManager
	{
		private static readonly XLogger Log = new XLogger("SyncEngineManager", false);
		private readonly Dictionary<string, SyncEngine> engines = new Dictionary<string, SyncEngine>();

		public void UpdateEnginesList()
		{
			Log.StartMethod("UpdateEnginesList");

			// FolderPath must be unique among workspaces with an account, since ToDictionary
			// throws on a duplicate key.
			var toOpen = App.Instance.Settings.WorkspaceSettings.Where(ws => ws.GetSharingAccountGuid() != null).ToDictionary(ws => ws.FolderPath, ws => ws);

			// ToList copies the entries, so removing from engines inside the loop is allowed.
			foreach (var queue in this.engines.ToList())
			{
				if (!toOpen.ContainsKey(queue.Key))
				{
					queue.Value.CancelOperation(5000);
					this.engines.Remove(queue.Key);
				}
			}

			foreach (var newQueue in toOpen)
			{
				// An existing engine for a folder is kept as is, even if that workspace now names
				// another account.
				if (!this.engines.ContainsKey(newQueue.Key))
				{
					var sharingAccountGuid = newQueue.Value.GetSharingAccountGuid();
					var account = App.Instance.Settings.SharingAccounts.FirstOrDefault(sa => sa.Guid == sharingAccountGuid);
					// An unknown account Guid, or a YouSendIt, S3 or OneNote account, leaves the
					// folder without an engine. Each cast below relies on SharingType matching the
					// account's class.
					if (account != null)
					{
						switch (account.SharingType)
						{
							case CustomSettings.ShareActionType.YouSendIt:
							case CustomSettings.ShareActionType.S3:
							case CustomSettings.ShareActionType.OneNote:
								break;

							case CustomSettings.ShareActionType.ScreenpressoCloud:
								{
									var engine = new SpCloudSyncEngine(newQueue.Value, (SpCloudAccount)account);
									this.engines.Add(newQueue.Key, engine);
								}

								break;

							case CustomSettings.ShareActionType.Drive:
								{
									var engine = new DriveSyncEngine(newQueue.Value, (DriveAccount)account);
									this.engines.Add(newQueue.Key, engine);
								}

								break;

							case CustomSettings.ShareActionType.Dropbox:
								{
									var engine = new DropboxSyncEngine(newQueue.Value, (DropboxAccount)account);
									this.engines.Add(newQueue.Key, engine);
								}

								break;

							case CustomSettings.ShareActionType.OneDrive:
								{
									var engine = new OneDriveSyncEngine(newQueue.Value, (OneDriveAccount)account);
									this.engines.Add(newQueue.Key, engine);
								}

								break;

							case CustomSettings.ShareActionType.FileCopy:
								{
									var engine = new FileCopySyncEngine(newQueue.Value, (FileCopyAccount)account);
									this.engines.Add(newQueue.Key, engine);
								}

								break;
						}
					}
				}
			}
		}

		public void Process()
		{
			Log.StartMethod("Process");

			UpdateEnginesList();

			foreach (var sync in this.engines.Values)
			{
				sync.jfr(null);
			}
		}

		public void StopAll()
		{
			Log.StartMethod("StopAll");

			if (engines.Count == 0)
			{
				return;
			}

			var tasks = new List<Task>(this.engines.Count);
			foreach (var engine in this.engines.Values)
			{
				var task = engine.jfq(1500);
				tasks.Add(task);
			}

			// All tasks are collected before the single wait, which returns after at most 2000 ms
			// even if some are still running.
			Task.WaitAll(tasks.ToArray(), 2000);
		}

		/// <summary>
		/// Returns false only when registering for a folder without an engine; unregistering from a
		/// missing engine returns true because there is nothing to detach. Null handlers are
		/// skipped.
		/// </summary>
		public bool SubscribeEngineEvents(string folderPath, bool register, EventHandler<XProgressChanged2EventArgs> progressChanged, EventHandler<XStatusChangedEventArgs> statusChanged)
		{
			if (!engines.TryGetValue(folderPath, out SyncEngine engine))
			{
				return !register;
			}

			if (register)
			{
				if (progressChanged != null)
				{
					engine.ProgressChanged += progressChanged;
				}

				if (statusChanged != null)
				{
					engine.StatusChanged += statusChanged;
				}
			}
			else
			{
				if (progressChanged != null)
				{
					engine.ProgressChanged -= progressChanged;
				}

				if (statusChanged != null)
				{
					engine.StatusChanged -= statusChanged;
				}
			}

			return true;
		}
	}
}
