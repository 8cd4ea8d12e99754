/*
 * Tags Service enum fields with a parent service and a placeholder type. The upload manager reads
 * these tags by reflection to map a feed entity, by its parent service and placeholder type, to
 * the field whose progress counter it adds to.
 */
namespace CampaignEditor.Multithread.Task
{
    using System;
    using CampaignEditor.DBAccess.DTO;

    /// <summary>
    /// 広告表示オプションの種別ごとに、親となるサービスとフィードタイプを表す
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FeedItemServiceAttribute : Attribute
    {
        public FeedItemServiceAttribute(Service parentService, PlaceholderType placeholderType)
        {
            this.ParentService = parentService;
            this.PlaceholderType = placeholderType;
        }

        /// <summary>親サービス</summary>
        public Service ParentService { get; }

        /// <summary>フィードタイプ</summary>
        public PlaceholderType PlaceholderType { get; }
    }
}
