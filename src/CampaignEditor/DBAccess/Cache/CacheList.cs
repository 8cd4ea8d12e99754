/*
 * Presents the rows of one account's SQLite query as a read-only list of typed DataRows, holding
 * only some pages of them in memory. Load reads the ids the query returns into IdList, and a row's
 * index is its position there. Get maps an index to a 500-row page, serves it from the page cache
 * or queries that page's ids, and may start a background task that fetches two pages on each side.
 * Page queries hold IdList's read lock against Load's write lock, lockObject serializes Get's slow
 * path with Load, ClearCache, Load(int) and Dispose, and after each prefetch run a sweep cuts the
 * cache back to 20 pages by LastAccess.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Cache
{
    /// <summary>
    /// TSqlCommand supplies the count, id-list, rows-by-id, single-row and distinct queries; the
    /// TTable id column becomes the primary key that every lookup of a row inside a page relies on.
    /// </summary>
    public abstract class CacheList<TSqlCommand, TTable, TRow> : ICacheList<TRow>
        where TSqlCommand : SqlCommandFactory, new()
        where TTable : DataTable, new()
        where TRow : DataRow
    {
        #region 定数
        /// <summary>
        /// ページ当りの行数
        /// </summary>
        private readonly int pageSize = 500;
        /// <summary>
        /// キャッシュ保持最大数
        /// </summary>
        private readonly int maxCacheSize;
        /// <summary>
        /// 先読みするページ数(前後合計ページ数)
        /// </summary>
        private readonly int prefecthSize = 2;
        #endregion

        #region フィールド
        /// <summary>
        /// Serializes Get's slow path, Load, Load(int), ClearCache, Dispose, the SelectColumnNames
        /// reset and the column-ordinal build in GetData; Get's fast path reads the cache without
        /// it.
        /// </summary>
        private readonly object lockObject = new object();
        /// <summary>
        /// Used only as the template for the blank rows Get returns for out-of-range indexes;
        /// fetched pages are separate tables made by CreateDataTable.
        /// </summary>
        private readonly TTable table;

        /// <summary>
        /// Passed to every SSDbConnection.CreateConnection call this list makes.
        /// </summary>
        private long accountId;
        /// <summary>
        /// 参照するデータのSQLコマンドファクトリ
        /// </summary>
        private TSqlCommand sqlCommand = new TSqlCommand();
        /// <summary>
        /// 行ID一覧
        /// </summary>
        private RowIdList idList = new RowIdList(10000);
        /// <summary>
        /// キャッシュデータ
        /// </summary>
        private IDictionary<int, CacheData> cache = new ConcurrentDictionary<int, CacheData>();
        /// <summary>
        /// 先読み行ハンドル
        /// </summary>
        private Task prefecthTask = null;
        /// <summary>
        /// 先読みキャンセルトークン
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = null;

        /// <summary>
        /// Set by the first Dispose call so later calls return at once.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Managed id of the thread that has claimed the current prefetch in Get's fast path; 0
        /// means unclaimed, and both the prefetch task and CancelPrefetching reset it to 0.
        /// </summary>
        private int prefetchTaskStartThreadId = 0;
        /// <summary>
        /// Page the latest prefetch was centred on, or -1 when none; Get's fast path returns at
        /// once for this page.
        /// </summary>
        private long lastPrefetchPageNo = -1;

        /// <summary>
        /// Column list handed to the rows-by-id and single-row commands; null is passed on as it
        /// is.
        /// </summary>
        private string[] selectColumnNames = null;
        /// <summary>
        /// Maps each reader column position to its ordinal in the page table, -1 for a column the
        /// table lacks; built from the first reader in GetData and dropped when SelectColumnNames
        /// changes.
        /// </summary>
        private int[] columnOrdinals = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// アカウント指定コンストラクタ
        /// </summary>
        public CacheList(long accountId)
        {
            this.accountId = accountId;
            // With prefecthSize 2 this is Max(20, 5) = 20, the page count Sweep trims back to.
            maxCacheSize = Math.Max(20, prefecthSize * 2 + 1);

            // Runs after the field initializers, so sqlCommand already exists when CreateDataTable
            // reads ColumnNames.
            table = CreateDataTable();
        }
        /// <summary>
        /// 新規DataTable生成
        /// </summary>
        /// <returns>生成したインスタンス</returns>
        private TTable CreateDataTable()
        {
            var tbl = new TTable();
            // Rows.Find in CacheData and Load(int) depends on this key; with it set, LoadDataRow
            // updates the row of an id already present instead of adding a second.
            tbl.PrimaryKey = new DataColumn[] { tbl.Columns["id"] };
            // The query's columns the typed table does not declare (error columns, display codes) are held too:
            // the grids read every column the query gives (ColumnNames)
            foreach (string name in ColumnNames.Where(name => name != null && !tbl.Columns.Contains(name)).Distinct())
            {
                tbl.Columns.Add(name);
            }
            return tbl;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 取得するデータのSQLコマンドファクトリ
        /// </summary>
        protected TSqlCommand SqlCommand
        {
            get { return sqlCommand; }
        }

        /// <summary>
        /// ヘッダー列名セット
        /// </summary>
        public IList<string> ColumnNames
        {
            get
            {
                // Aliases in select order; CreateDataTable skips null and duplicate aliases when
                // it adds extra columns.
                return sqlCommand.SelectQuery.SelectColumns.Select(c => c.Alias).ToList();
            }
        }
        /// <summary>
        /// 行ID一覧
        /// </summary>
        public RowIdList IdList
        {
            get { return idList; }
        }
        /// <summary>
        /// 取得対象の列名リスト
        /// </summary>
        public string[] SelectColumnNames
        {
            get
            {
                return selectColumnNames;
            }
            set
            {
                selectColumnNames = value;

                // A different column list changes the reader's column positions, so the mapping is
                // rebuilt from the next reader GetData opens.
                lock (lockObject)
                {
                    columnOrdinals = null;
                }
            }
        }
        /// <summary>
        /// 検索条件
        /// </summary>
        public CriterionSet Filter
        {
            get { return sqlCommand.SelectQuery.UserFilter; }
        }
        /// <summary>
        /// グリッド検索条件
        /// </summary>
        public CriterionSet GridFilter
        {
            get { return sqlCommand.SelectQuery.GridFilter; }
        }
        /// <summary>
        /// サーチコンディション
        /// </summary>
        public SearchConditionDTO SearchCondition
        {
            get { return sqlCommand.SelectQuery.SearchCondition; }
            set { sqlCommand.SelectQuery.SearchCondition = value; }
        }
        /// <summary>
        /// グリッドソート
        /// </summary>
        public Sort GridSort
        {
            get { return sqlCommand.SelectQuery.GridSort; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 先読み取得
        /// </summary>
        private Task Prefetch(int pageNo, long ticks, CancellationToken cancellationToken)
        {
            // The task is started with the token, so a cancel before it runs leaves the body unrun
            // and makes Wait in CancelPrefetching throw AggregateException.
            return Task.Factory.StartNew(() =>
            {
                bool lockTaken = false;

                // Keeps Load from clearing or refilling idList while page ids are read; finally
                // releases it even on cancellation or failure.
                idList.EnterReadLock(ref lockTaken);

                try
                {
                    using (var connection = SSDbConnection.CreateConnection(accountId))
                    {
                        // SQLコマンド
                        SQLiteParameter[] parameters;
                        using (var command = sqlCommand.CreateGetRowsByIdCommand(connection, out parameters, selectColumnNames))
                        {
                            // 接続
                            connection.Open();

                            // 指定されたページNo以降のページを取得
                            int lastPageNo = (idList.Count - 1) / pageSize;

                            // Get passes 0 when its request was a cache hit and it queried
                            // nothing, so the prefetched pages get the current time instead.
                            if(0 == ticks)
                            {
                                ticks = DateTime.Now.Ticks;
                            }

                            // i and step alternate sides: for pageNo 5 the pages are 6, 4, 7 and
                            // 3, nearest first, four in all with prefecthSize 2.
                            for (int i = 0, step = 1; i < prefecthSize * 2; i++, step = -step)
                            {
                                // キャンセル時は抜ける
                                cancellationToken.ThrowIfCancellationRequested();

                                // ページNo
                                int pageNoToGet = pageNo + ((i / 2) + 1) * step;

                                // 正しいページNoで且つキャシュ未登録時のみ取得
                                if (0 <= pageNoToGet && pageNoToGet <= lastPageNo && !cache.ContainsKey(pageNoToGet))
                                {
                                    // ページデータ取得

                                    var data = GetData(command, parameters, pageNoToGet);

                                    // キャッシュ登録
                                    var cacheData = new CacheData(data, ticks - i);
                                    // ticks - i makes nearer pages slightly newer, so Sweep drops
                                    // farther ones first; Add throws if the page was stored
                                    // meanwhile, and the catch below then ends this run.
                                    cache.Add(pageNoToGet, cacheData);
                                }
                            }
                        }
                        return;
                    }
                }
                catch
                {
                }
                finally
                {
                    idList.ExitReadLock(lockTaken);

                    // Runs after every prefetch body, cancelled or failed ones included, and is
                    // the only call that evicts single pages.
                    Sweep();

                    // Lets the next fast-path hit in Get claim the marker again.
                    prefetchTaskStartThreadId = 0;
                }
            }, cancellationToken);
        }
        /// <summary>
        /// 指定インデックスの行データを取得
        /// </summary>
        public TRow Get(int index)
        {
            // データ取得
            if (index < 0 || index >= idList.Count)
            {
                // 空データを返す
                TRow newRow = table.NewRow() as TRow;

                // The blank row is detached and never cached; it takes
                // SSDbConnection.CurrentAccountId rather than this list's accountId.
                if(table.Columns.Contains("accountId"))
                {
                    newRow["accountId"] = SSDbConnection.CurrentAccountId;
                }

                return newRow;
            }

            int thisThreadId = Thread.CurrentThread.ManagedThreadId;

            // いったん，lock外でデータ取得してtryしてみる．うまくいけばlock待ちしない
            int pageNo = index / pageSize;
            // Stays true after a fast-path hit that falls through, so the locked section skips the
            // query and only restarts prefetching.
            bool isHit = false;

            CacheData cacheFound;
            TRow row;
            // The concurrent dictionary allows this read outside lockObject while the prefetch
            // task adds pages.
            if (cache.TryGetValue(pageNo, out cacheFound))
            {
                // キャッシュにヒット
                if (null != (row = cacheFound[idList[index]]))
                {
                    // データ取得
                    isHit = true;
                    // In the check below, if no thread holds the prefetch marker, CompareExchange
                    // stores this thread's id and returns 0, and the row is returned; if another
                    // thread holds it, that id comes back and the row is returned too. Managed
                    // thread ids are never 0, so only when this thread already holds the marker
                    // and the page is not the prefetch centre does the call go on to the lock to
                    // restart prefetching.
                    cacheFound.UpdateLastAccess();

                    // 取得したページのNo(最後にアクセスした)が先読み中のページNoと同じ または
                    // 今の呼出し元スレッドがすでに先読みしているスレッドでない場合はこのデータを確実に取得して返す
                    if (pageNo == Interlocked.Read(ref lastPrefetchPageNo) || 
                        thisThreadId != Interlocked.CompareExchange(ref prefetchTaskStartThreadId, thisThreadId, 0))
                    {
                        return row;
                    }
                }
            }

            // キャシュに登録されていない時はLock
            lock (lockObject)
            {
                // キャッシュ確認
                if (!isHit && cache.TryGetValue(pageNo, out cacheFound))
                {
                    // キャッシュにヒット
                    if (null != (row = cacheFound[idList[index]]))
                    {
                        // データ取得
                        isHit = true;
                        cacheFound.UpdateLastAccess();

                        return row;
                    }
                }

                // Waits for any running prefetch to end; it may just have stored this page, so the
                // cache is checked once more below.
                CancelPrefetching();

                // Stays 0 after a hit, which makes Prefetch stamp its pages with the time it runs.
                long ticks = 0;

                if (!isHit)
                {
                    // キャッシュに挑戦していない場合はキャッシュに格納
                    if (cache.TryGetValue(pageNo, out cacheFound))
                    {
                        // キャッシュにヒット
                        if (null != (row = cacheFound[idList[index]]))
                        {
                            // データ取得
                            isHit = true;
                            cacheFound.UpdateLastAccess();

                            return row;
                        }
                    }

                    bool lockTaken = false;

                    // Held while page ids are read from idList so Load cannot change it mid-query.
                    idList.EnterReadLock(ref lockTaken);

                    try
                    {
                        using (var connection = SSDbConnection.CreateConnection(accountId))
                        {
                            // SQLコマンド
                            SQLiteParameter[] parameters;
                            using (var command = sqlCommand.CreateGetRowsByIdCommand(connection, out parameters, selectColumnNames))
                            {
                                // 接続
                                connection.Open();

                                // The same value goes to Prefetch, so the neighbours' LastAccess
                                // is at or below this page's.
                                ticks = DateTime.Now.Ticks;

                                // ページデータ取得

                                var data = GetData(command, parameters, pageNo);

                                // キャッシュ登録
                                cacheFound = new CacheData(data, ticks);
                            }

                            // The first access moves the counter from 0 to 1, which stamps
                            // LastAccess with the current time.
                            cacheFound.UpdateLastAccess();
                            // The indexer overwrites any page stored under this number, such as
                            // one holding only the row Load(int) reread.
                            cache[pageNo] = cacheFound;
                        }
                    }
                    finally
                    {
                        idList.ExitReadLock(lockTaken);
                    }
                }

                // CancelPrefetching above has reset lastPrefetchPageNo to -1 whenever a task
                // existed, so a prefetch around pageNo starts here.
                if (pageNo != lastPrefetchPageNo)
                {
                    lastPrefetchPageNo = pageNo;
                    // A new token source for each prefetch; CancelPrefetching disposes the
                    // previous one.
                    cancellationTokenSource = new CancellationTokenSource();
                    prefecthTask = Prefetch(pageNo, ticks, cancellationTokenSource.Token);
                }
                // cacheFound is the fast-path page when isHit was set, otherwise the page queried
                // above.
                return cacheFound[idList[index]];
            }
        }
        /// <summary>
        /// 擬似キャッシュ整理
        /// </summary>
        private void Sweep()
        {
            // Example: with 23 pages cached, the 3 with the oldest LastAccess are removed; at
            // exactly 20, Take(0) removes none.
            if (cache.Count < maxCacheSize)
            {
                return;
            }

            // 古い順に削除
            foreach (var pageNo in (from c in cache
                                    orderby c.Value.LastAccess
                                    select c.Key).Take(cache.Count - maxCacheSize))
            {
                // orderby buffers all entries before the first key is yielded, so removing inside
                // the loop does not disturb the query.
                cache.Remove(pageNo);
            }
        }
        /// <summary>
        /// 指定行データのインデックス取得
        /// 失敗した場合は-1
        /// </summary>
        public int IndexOf(TRow item)
        {
            DataTable table = item.Table;

            // The id is then located in IdList, not in the cache, so a row whose page is not
            // cached is still found.
            if (null == table || 1 != table.PrimaryKey.Length || typeof(Int64) != table.PrimaryKey[0].DataType)
            {
                throw new ArgumentException();
            }

            return idList.IndexOf((Int64)item[table.PrimaryKey[0]]);
        }
        /// <summary>
        /// 指定位置に行データを挿入
        /// </summary>
        public void Insert(int index, TRow item)
        {
            // IsReadOnly is true, and every member that would change the list throws
            // NotSupportedException.
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// 指定位置の行データを削除
        /// </summary>
        public void RemoveAt(int index)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// 指定位置の行データ取得
        /// </summary>
        public TRow this[int index]
        {
            get
            {
                return Get(index);
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
        /// <summary>
        /// 行データ追加
        /// </summary>
        public void Add(TRow item)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// 全行データ消去
        /// </summary>
        public void Clear()
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// 指定データが登録されているか
        /// </summary>
        public bool Contains(TRow item)
        {
            // True when the row's id is in IdList; the same ArgumentException rules as IndexOf
            // apply.
            return IndexOf(item) != -1;
        }
        /// <summary>
        /// 配列にコピー
        /// </summary>
        /// <param name="array">コピー先の配列</param>
        /// <param name="arrayIndex">開始位置のインデックス</param>
        public void CopyTo(TRow[] array, int arrayIndex)
        {
            if (null == array)
            {
                throw new ArgumentNullException();
            }
            if (0 > arrayIndex || arrayIndex >= array.Length)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (IdList.Count > array.Length - arrayIndex)
            {
                throw new ArgumentException();
            }

            // Each element goes through Get, so copying may query pages and start prefetches along
            // the way.
            for (int i = 0; i < IdList.Count; i++)
            {
                array[i + arrayIndex] = Get(i);
            }
        }
        /// <summary>
        /// 行数
        /// </summary>
        public int Count
        {
            get { return idList.Count; }
        }
        /// <summary>
        /// 読込み専用
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// 指定行データ削除
        /// </summary>
        /// <returns>削除できたらtrue</returns>
        public bool Remove(TRow item)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// Enumerator取得
        /// </summary>
        public IEnumerator<TRow> GetEnumerator()
        {
            // Count is read once; if Load shrinks the list meanwhile, Get returns blank rows for
            // indexes past the new end.
            int count = idList.Count;

            for (int i = 0; i < count; i++)
            {
                yield return Get(i);
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        /// <summary>
        /// リソース破棄
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            // すでに破棄済みの場合は処理を行わない
            if (disposed)
            {
                return;
            }

            // Set before taking the lock, so a second call returns at once even while the first is
            // still cancelling.
            disposed = true;

            lock (lockObject)
            {
                if (disposing)
                {
                    // Cancelled and awaited first, since a running prefetch reads idList and
                    // cache.
                    CancelPrefetching();

                    idList.Dispose();
                    idList = null;
                    // Later calls that reach idList or cache find them null.
                    cache = null;
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 先読み取得キャンセル処理
        /// </summary>
        private void CancelPrefetching()
        {
            // Every caller (Get, Load, ClearCache, Dispose) holds lockObject, so no new prefetch
            // can start while this one is awaited.
            if (null != prefecthTask)
            {
                try
                {
                    cancellationTokenSource.Cancel();
                    // Blocks until the task ends; a running body stops at its next
                    // ThrowIfCancellationRequested, after the page query in progress.
                    prefecthTask.Wait();
                }
                catch (AggregateException)
                {
                }

                prefecthTask.Dispose();
                prefecthTask = null;

                cancellationTokenSource.Dispose();
                cancellationTokenSource = null;

                prefetchTaskStartThreadId = 0;
                // -1 makes the next Get start a fresh prefetch for any page.
                lastPrefetchPageNo = -1L;
            }
        }
        /// <summary>
        /// アカウントテーブル行Id一覧をロードする
        /// </summary>
        public void Load()
        {
            lock (lockObject)
            {
                // Stops the prefetch so the write lock below does not wait for a full prefetch run
                // to release its read lock.
                CancelPrefetching();

                bool lockTaken = false;

                // データロード中はすべてのアクセスを待たせる
                idList.EnterWriteLock(ref lockTaken);

                try
                {
                    // Only the ids are cleared here, not the page cache; ClearCache(true) drops
                    // the pages before calling this.
                    idList.Clear();

                    using (var connection = SSDbConnection.CreateConnection(accountId))
                    {
                        connection.Open();

                        // ロードするデータ件数を参照して必要となるListの予約バッファを増やしておく
                        using (var command = sqlCommand.CreateCountCommand(connection))
                        {
                            Logger.Debug(command);

                            // The cast truncates: 1000 rows reserve 1100 slots, 1005 rows reserve
                            // 1105, and the capacity is never lowered here.
                            int countOfRecord = (int)(Convert.ToInt32(command.ExecuteScalar()) * 1.1);

                            if (countOfRecord > idList.Capacity)
                            {
                                idList.Capacity = countOfRecord;
                            }
                        }
                        // The order the id query returns becomes the row order Get serves by
                        // index.
                        using (var command = sqlCommand.CreateGetAllIdsCommand(connection))
                        {
                            Logger.Debug(command);

                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    idList.Add(reader.GetInt64(0));
                                }
                            }
                        }
                    }
                }
                finally
                {
                    idList.ExitWriteLock(lockTaken);
                }
            }
        }
        /// <summary>
        /// 指定アカウントテーブル行Idをロードする
        /// </summary>
        public void Load(int index)
        {
            // Replaces one row's cached copy with a fresh read of that id.
            if (index < 0 || index >= idList.Count)
            {
                throw new ArgumentOutOfRangeException("インデックスが範囲を超えています。負でない値で、コレクションのサイズよりも小さくなければなりません。");
            }

            lock (lockObject)
            {
                var id = idList[index];

                int pageNo = index / pageSize;

                // Shadows the field; this.cache is the page dictionary.
                CacheData cache;
                if (this.cache.TryGetValue(pageNo, out cache))
                {
                    if (null != cache.Data.Rows.Find(id))
                    {
                        cache.Data.Rows.Remove(cache.Data.Rows.Find(id));
                    }
                }
                else
                {
                    // A page that was not cached is created holding only this row; Get then finds
                    // the page's other ids missing and refetches the whole page, replacing this
                    // one.
                    cache = new CacheData(CreateDataTable(), DateTime.Now.Ticks);
                    this.cache.Add(pageNo, cache);
                }

                using (var connection = SSDbConnection.CreateConnection(accountId))
                {
                    // SQLコマンド
                    SQLiteParameter parameters;
                    using (var command = sqlCommand.CreateGetRowByIdCommand(connection, out parameters, selectColumnNames))
                    {
                        parameters.Value = id;

                        Logger.Debug(command);

                        // 接続
                        connection.Open();

                        // データ取得
                        using (var reader = command.ExecuteReader())
                        {
                            // The old row was removed above, so Load adds the fresh row instead of
                            // merging it into the old one.
                            cache.Data.Load(reader);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// キャッシュクリア
        /// </summary>
        public void ClearCache(bool reloadIdList = false)
        {
            lock (lockObject)
            {
                CancelPrefetching();

                // Monitor locks are reentrant, so Load's own lock on lockObject succeeds inside
                // this one when the ids are reread.
                cache.Clear();

                if (reloadIdList)
                {
                    Load();
                }
            }
        }
        /// <summary>
        /// ページデータ取得
        /// </summary>
        /// <param name="pageNo">ページ番号</param>
        /// <returns>DataTable</returns>
        private TTable GetData(SQLiteCommand command, SQLiteParameter[] parameters, int pageNo)
        {
            // Example: page 2 with 1234 ids covers indexes 1000 up to, but not including, 1234.
            int start = pageNo * pageSize;
            int end = Math.Min(idList.Count, (pageNo + 1) * pageSize);
            TTable fromServerData = CreateDataTable();

            int length = Math.Min(idList.Count - start, Math.Min(pageSize, parameters.Length));

            do
            {
                // Fills as many parameters as the command has and nulls the rest; with 200
                // parameters as an example, page 2 of 1234 ids runs twice, ids 1000 to 1199 then
                // 1200 to 1233 with 166 nulls, stopping when start reaches end.
                length = Math.Min(end - start, parameters.Length);
                int i = 0;
                for (; i < length; i++)
                {
                    parameters[i].Value = idList[start++];
                }
                for (; i < parameters.Length; i++)
                {
                    parameters[i].Value = null;
                }

                Logger.Debug(command);

                // データ取得
                using (var reader = command.ExecuteReader(CommandBehavior.SingleResult))
                {
                    // Built once from the first reader; lockObject guards it because the prefetch
                    // task reaches here without that lock.
                    if (null == columnOrdinals)
                    {
                        lock (lockObject)
                        {
                            // Schema rows sorted by ColumnOrdinal, with the column name in field
                            // 0, so entry col matches reader position col.
                            var schema = reader.GetSchemaTable().Select(null, "ColumnOrdinal");

                            columnOrdinals = new int[schema.Length];
                            for (int col = 0; col < schema.Length; col++)
                            {
                                string colName = schema[col][0] as string;
                                columnOrdinals[col] = fromServerData.Columns.Contains(colName) ?
                                    (columnOrdinals[col] = fromServerData.Columns[colName].Ordinal) : -1;
                            }
                        }
                    }

                    var values = new object[reader.FieldCount];
                    // Reused for every row; only mapped columns are overwritten, the others stay
                    // null.
                    var rowData = new object[fromServerData.Columns.Count];

                    // BeginLoadData suspends constraint checks and index upkeep until EndLoadData,
                    // across every row of this batch.
                    fromServerData.BeginLoadData();
                    // サーバーからデータ取得
                    while (reader.Read())
                    {
                        reader.GetValues(values);

                        for (int j = 0; j < values.Length; j++)
                        {
                            if (0 <= columnOrdinals[j])
                            {
                                rowData[columnOrdinals[j]] = values[j];
                            }
                        }

                        // With acceptChanges true the row is stored as unchanged.
                        fromServerData.LoadDataRow(rowData, true);
                    }
                    fromServerData.EndLoadData();
                }
            }
            while (start < end);

            return fromServerData;
        }
        /// <summary>
        /// 列を重複排除して各値をリスト化する
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="limit">ダイアログに表示する件数</param>
        public IList<string> Deduplication(string columnName, int limit = 0)
        {
            IList<string> list;

            // limit 0 means no limit on the number of values read.
            if (0 == limit)
            {
                limit = int.MaxValue;
                list = new List<string>();
            }
            else
            {
                list = new List<string>(limit);
            }

            using (var connection = SSDbConnection.CreateConnection(accountId))
            {
                using (var command = sqlCommand.CreateDistinctCommand(connection, new string[] { columnName }))
                {
                    connection.Open();

                    Logger.Debug(command);

                    using (var reader = command.ExecuteReader())
                    {
                        // Each distinct value is turned into a string with ToString.
                        while (limit > 0 && reader.Read())
                        {
                            list.Add(reader.GetValue(0).ToString());

                            limit--;
                        }

                        // One extra read tells whether more values exist, and a null is appended
                        // as the marker; limit 3 with 5 distinct values gives three strings and
                        // null.
                        if (reader.Read())
                        {
                            list.Add(null);
                        }
                    }
                }
            }

            return list;
        }
        #endregion

        #region 内部クラス
        /// <summary>
        /// キャッシュデータクラス
        /// </summary>
        private sealed class CacheData
        {
            #region フィールド
            /// <summary>
            /// Ticks of the last recorded access; Sweep evicts the lowest first.
            /// </summary>
            private long lastAccess;
            /// <summary>
            /// Counts accesses from 0 to 1000 and then wraps to 0.
            /// </summary>
            private int accessCounter;
            private TTable data;
            #endregion

            #region コンストラクタ
            /// <summary>
            /// 指定初期値コンストラクタ
            /// </summary>
            public CacheData(TTable page, long ticks)
            {
                data = page;
                // Prefetched pages keep their prefetch-time stamp until first read.
                lastAccess = ticks;
                accessCounter = 0;
            }
            #endregion

            #region プロパティ
            /// <summary>
            /// 最終アクセス
            /// </summary>
            public long LastAccess
            {
                get { return lastAccess; }
            }
            #endregion

            #region メソッド
            /// <summary>
            /// 最終アクセス更新
            /// </summary>
            public void UpdateLastAccess()
            {
                int current, replace;

                // CompareExchange retries when another thread changed the counter between the read
                // and the write, so each concurrent call advances it once.
                do
                {
                    current = accessCounter;
                    // Example: 1000 becomes 0 and leaves lastAccess alone; the next call makes it
                    // 1 and stamps the time, so LastAccess moves on the first access and then on
                    // every 1001st.
                    replace = current < 1000 ? current + 1 : 0;
                }
                while (current != Interlocked.CompareExchange(ref accessCounter, replace, current));

                if (1 == replace)
                {
                    lastAccess = DateTime.Now.Ticks;
                }
            }
            /// <summary>
            /// データ
            /// </summary>
            public TTable Data
            {
                get { return data; }
                set { data = value; }
            }
            /// <summary>
            /// プライマリキー指定検索
            /// </summary>
            /// <param name="id">プライマリキー</param>
            /// <returns>
            /// 合致したらDataRow
            /// しなかったらnull
            /// </returns>
            public TRow this[long id]
            {
                // Returns null when the id is not in this page, which Get treats as a miss.
                get { return data.Rows.Find(id) as TRow; }
            }
            #endregion
        }
        #endregion
    }
}
