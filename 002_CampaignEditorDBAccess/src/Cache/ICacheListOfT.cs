using System;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.Cache
{
    /// <summary>
    /// 行の型を持つグリッド表示用リストキャッシュ。行は index で読み、読み込み専用。
    /// </summary>
    public interface ICacheList<T> : ICacheList, IList<T>, IDisposable
    {
    }
}
