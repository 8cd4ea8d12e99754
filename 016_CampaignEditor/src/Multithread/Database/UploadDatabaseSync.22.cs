using CampaignEditor.Core.Util;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Dictionary;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Log;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Report;
using CampaignEditor.Multithread.Task;
using CampaignEditor.Ss.Common;
using CampaignEditor.Ss.Database.Dictionary;
using CampaignEditor.Ss.Database.Dictionary.Cache;
using CampaignEditor.Ss.EntityInfo.Criterion;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.AddressAdCustomizer;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.AppPromotion;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.BusinessInfo;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.Callout;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.CallTo.CallExtension;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.CallTo.CallToPortal;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.Common;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.LocationAdCustomizer;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.LocationExtension;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.ProductAdCustomizer;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.QuickLink;
using CampaignEditor.Ss.EntityInfo.Extensions.FeedItem.StructuredSnippet;
using CampaignEditor.Ss.EntityInfo.FeedItem;
using CampaignEditor.Ss.EntityInfo.LocationCriterion;
using CampaignEditor.Ss.EntityInfo.RetargetingList;
using CampaignEditor.Ss.EntityInfo.SitelinkUtil;
using CampaignEditor.Ss.EntityInfo.Targeting;
using CampaignEditor.Ss.EntityInfo.Targeting.DeviceTargeting;
using CampaignEditor.Ss.EntityInfo.Targeting.NetworkTargeting;
using CampaignEditor.Ss.EntityInfo.Targeting.ScheduleTargeting;
using CampaignEditor.Ss.Log;
using CampaignEditor.Ss.Property;
using CampaignEditor.Ss.Status;
using Dapper;
using McMaster.Extensions.CommandLineUtils;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace CampaignEditor.Multithread.Database
{
	public partial class UploadDatabaseSync : IDisposable
	{
	}
}
