/*
 * Presents any one of six cache list types through a single set of members, so callers can load,
 * clear, sort, filter and read rows without knowing which kind is held. Each constructor stores
 * its argument in one private field, and every member checks the fields in the same fixed order
 * and forwards to the first non-null one. No field changes after construction, so at most one is
 * non-null. If the constructor got null, the void members do nothing and the value members return
 * null.
 */
using System.Collections.Generic;
using System.Data;

using CampaignEditor.DBAccess.Cache;
using static CampaignEditor.DBAccess.GridDataSet;
using SqlBuilder = CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.SSForm.Correlation
{
	public class CacheListWrapper
	{
		/// <summary>
		/// Only the field matching the constructor that was called is assigned. The other five stay
		/// null for the wrapper's whole life, and the null checks below rely on that to pick the
		/// target.
		/// </summary>
		private CampaignCacheList campaignCacheList;
		private AdGroupCacheList adGroupCacheList;
		private ValidQuickLinkCacheList quickLinkCacheList;
		private ValidCallExtensionCacheList callExtensionCacheList;
		private ValidCalloutTextCacheList calloutTextCacheList;
		private ValidStructuredSnippetCacheList structuredSnippetCacheList;

		/// <summary>
		/// The argument's static type decides which list this wrapper forwards to, so one wrapper
		/// can never hold two lists.
		/// </summary>
		public CacheListWrapper( CampaignCacheList cl )
		{
			campaignCacheList = cl;
		}

		public CacheListWrapper( AdGroupCacheList cl )
		{
			adGroupCacheList = cl;
		}

		public CacheListWrapper( ValidQuickLinkCacheList cl )
		{
			quickLinkCacheList = cl;
		}

		public CacheListWrapper(ValidCallExtensionCacheList cl)
		{
			callExtensionCacheList = cl;
		}

		public CacheListWrapper(ValidCalloutTextCacheList cl)
		{
			calloutTextCacheList = cl;
		}

		public CacheListWrapper(ValidStructuredSnippetCacheList cl)
		{
			structuredSnippetCacheList = cl;
		}
		/// <summary>
		/// All six checks run instead of returning early. Because at most one field is set, Load
		/// runs on exactly one list, or on none if the wrapper was built with null.
		/// </summary>
		internal void Load()
		{
			if (campaignCacheList != null)
			{
				campaignCacheList.Load();
			}

			if (adGroupCacheList != null)
			{
				adGroupCacheList.Load();
			}

			if (quickLinkCacheList != null)
			{
				quickLinkCacheList.Load();
			}

			if (callExtensionCacheList != null)
			{
				callExtensionCacheList.Load();
			}

			if(calloutTextCacheList != null)
			{
				calloutTextCacheList.Load();
			}

			if(structuredSnippetCacheList != null)
			{
				structuredSnippetCacheList.Load();
			}
		}

		/// <summary>
		/// Returns on the first non-null field. A null result can come either from an empty wrapper
		/// or from the held list's own GridSort.
		/// </summary>
		public SqlBuilder.Sort GridSort
		{
			get
			{
				if (campaignCacheList != null)
				{
					return campaignCacheList.GridSort;
				}

				if (adGroupCacheList != null)
				{
					return adGroupCacheList.GridSort;
				}

				if (quickLinkCacheList != null)
				{
					return quickLinkCacheList.GridSort;
				}

				if (callExtensionCacheList != null)
				{
					return callExtensionCacheList.GridSort;
				}

				if (calloutTextCacheList != null)
				{
					return calloutTextCacheList.GridSort;
				}

				if (structuredSnippetCacheList != null)
				{
					return structuredSnippetCacheList.GridSort;
				}

				return null;
			}
		}

		/// <summary>
		/// Uses the same first-non-null dispatch as GridSort, including the null return when no
		/// list is held.
		/// </summary>
		public SqlBuilder.CriterionSet GridFilter
		{
			get
			{
				if (campaignCacheList != null)
				{
					return campaignCacheList.GridFilter;
				}

				if (adGroupCacheList != null)
				{
					return adGroupCacheList.GridFilter;
				}

				if (quickLinkCacheList != null)
				{
					return quickLinkCacheList.GridFilter;
				}

				if (callExtensionCacheList != null)
				{
					return callExtensionCacheList.GridFilter;
				}

				if (calloutTextCacheList != null)
				{
					return calloutTextCacheList.GridFilter;
				}

				if (structuredSnippetCacheList != null)
				{
					return structuredSnippetCacheList.GridFilter;
				}

				return null;
			}
		}

		/// <summary>
		/// Passes on whatever the held list's IdList yields, without copying it here.
		/// </summary>
		public IList<long> IdList
		{
			get
			{
				if (campaignCacheList != null)
				{
					return campaignCacheList.IdList;
				}

				if (adGroupCacheList != null)
				{
					return adGroupCacheList.IdList;
				}

				if (quickLinkCacheList != null)
				{
					return quickLinkCacheList.IdList;
				}

				if (callExtensionCacheList != null)
				{
					return callExtensionCacheList.IdList;
				}

				if (calloutTextCacheList != null)
				{
					return calloutTextCacheList.IdList;
				}

				if (structuredSnippetCacheList != null)
				{
					return structuredSnippetCacheList.IdList;
				}

				return null;
			}
		}

		/// <summary>
		/// Passes reloadIdList through unchanged. For example, ClearCache(true) on a wrapper built
		/// from an AdGroupCacheList calls only adGroupCacheList.ClearCache(true).
		/// </summary>
		public void ClearCache( bool reloadIdList )
		{
			if (campaignCacheList != null)
			{
				campaignCacheList.ClearCache( reloadIdList );
			}

			if (adGroupCacheList != null)
			{
				adGroupCacheList.ClearCache( reloadIdList );
			}
			
			if (quickLinkCacheList != null)
			{
				quickLinkCacheList.ClearCache(reloadIdList);
			}

			if (callExtensionCacheList != null)
			{
				callExtensionCacheList.ClearCache(reloadIdList);
			}

			if(calloutTextCacheList != null)
			{
				calloutTextCacheList.ClearCache(reloadIdList);
			}

			if(structuredSnippetCacheList != null)
			{
				structuredSnippetCacheList.ClearCache(reloadIdList);
			}
		}

		/// <summary>
		/// Forwards columnName and limit unchanged. Null here means no list is held, so callers
		/// expecting an empty list must check for it.
		/// </summary>
		public IList<string> Deduplication( string columnName, int limit )
		{
			if (campaignCacheList != null)
			{
				return campaignCacheList.Deduplication( columnName, limit );
			}

			if (adGroupCacheList != null)
			{
				return adGroupCacheList.Deduplication( columnName, limit );
			}

			if (quickLinkCacheList != null)
			{
				return quickLinkCacheList.Deduplication( columnName, limit );
			}

			if (callExtensionCacheList != null)
			{
				return callExtensionCacheList.Deduplication(columnName, limit);
			}

			if (calloutTextCacheList != null)
			{
				return calloutTextCacheList.Deduplication(columnName, limit);
			}

			if(structuredSnippetCacheList != null)
			{
				return structuredSnippetCacheList.Deduplication(columnName, limit);
			}

			return null;
		}

		/// <summary>
		/// No range check is done here, so an out-of-range row is handled by the held list's Get.
		/// Returns null for an empty wrapper.
		/// </summary>
		public DataRow Get( int row )
		{
			if (campaignCacheList != null)
			{
				return campaignCacheList.Get( row );
			}

			if (adGroupCacheList != null)
			{
				return adGroupCacheList.Get( row );
			}

			if (quickLinkCacheList != null)
			{
				return quickLinkCacheList.Get( row );
			}

			if (callExtensionCacheList != null)
			{
				return callExtensionCacheList.Get( row );
			}

			if (calloutTextCacheList != null)
			{
				return calloutTextCacheList.Get(row);
			}

			if(structuredSnippetCacheList != null)
			{
				return structuredSnippetCacheList.Get(row);
			}

			return null;
		}
	}
}
