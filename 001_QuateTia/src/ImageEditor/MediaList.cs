/*
 * Keeps a full backing list of media files beside the visible list that the class itself is, so
 * Filter can rebuild the visible items from all items on every call. Add, Clear and the indexer
 * update both lists, but as hiding members they apply only when called through a MediaList
 * reference.
 */
using System;
using System.Collections.Generic;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	internal class MediaList : List<MediaFile>
	{
		private readonly List<MediaFile> allItems = new List<MediaFile>();

		public new MediaFile this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				// The replaced item is found in the full list by equality, and only its first
				// occurrence there is updated.
				int allIndex = allItems.IndexOf(base[index]);
				if (allIndex >= 0)
				{
					allItems[allIndex] = value;
				}
				base[index] = value;
			}
		}

		public new void Add(MediaFile item)
		{
			allItems.Add(item);
			base.Add(item);
		}

		public new void Clear()
		{
			allItems.Clear();
			base.Clear();
		}

		public List<MediaFile> Filter(string filter, MediaType fileTypes = MediaType.Image | MediaType.Video | MediaType.Document, DateRange dateRange = DateRange.All)
		{
			return Filter(filter, fileTypes, dateRange, null);
		}

		public List<MediaFile> Filter(string filter, MediaType fileTypes, DateRange dateRange, ICollection<MediaFile> metadataMatches)
		{
			// The visible list is rebuilt from scratch on every call.
			base.Clear();
			List<MediaFile> filtered = new List<MediaFile>();
			if (fileTypes == 0)
			{
				return filtered;
			}
			bool hasFilter = !string.IsNullOrWhiteSpace(filter);
			DateTime today = DateTime.Today;
			foreach (MediaFile media in allItems)
			{
				// With a non-blank filter, items matching neither the title nor the metadata set
				// go to the returned list and stay hidden. All other items are shown only if they
				// pass the type and date checks.
				if (hasFilter && !media.MatchesTitle(filter) && (metadataMatches == null || !metadataMatches.Contains(media)))
				{
					filtered.Add(media);
				}
				else if (MatchesFilters(media, fileTypes, dateRange, today))
				{
					base.Add(media);
				}
			}
			return filtered;
		}

		private static bool MatchesFilters(MediaFile media, MediaType fileTypes, DateRange dateRange, DateTime today)
		{
			// Selecting all three types skips the flag test entirely.
			if (fileTypes != (MediaType.Image | MediaType.Video | MediaType.Document) && (media.FileType & fileTypes) == 0)
			{
				return false;
			}
			switch (dateRange)
			{
			case DateRange.Today:
				return media.CreationTime >= today;
			case DateRange.Last7Days:
				// Today counts as one of the seven days, so the cutoff is midnight six days back.
				// Older is the exact complement of Last30Days.
				return media.CreationTime >= today.AddDays(-6.0);
			case DateRange.Last30Days:
				return media.CreationTime >= today.AddDays(-29.0);
			case DateRange.Older:
				return media.CreationTime < today.AddDays(-29.0);
			default:
				return true;
			}
		}
	}
}
