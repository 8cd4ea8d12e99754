
/*
 * Bundles the work for one job into three steps that this class holds but does not run: an
 * optional database preprocessing step, an API communication step and a database write step for
 * its results, plus the service and a first-task flag. The constructors that take delegates wrap
 * each one in a new task object and pack the URL or the ID array into an object array as its
 * parameters. The account-ID constructor takes an already built communication object, leaves
 * Preprocessor null and marks the writer with the account.
 */
using CampaignEditor.LanlaDor;

using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Database;

namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// リンクスAPI通信処理と、通信データコミットの処理を組にしたオブジェクト
    /// </summary>
    public class MultiThreadTaskObject
    {
        // 変数

        /// <summary>
        /// 最初のタスクか
        /// </summary>
        private bool isFirstTask;
        private Service service;

        /// <summary>
        /// リンクスAPI通信前処理を行うデリゲート
        /// nullの場合は、何も行わない
        /// </summary>
        private DBTaskObject preprocessor;

        /// <summary>
        /// リンクスAPI通信処理を行うデリゲート
        /// </summary>
        private LynksTaskObject communicator;

        /// <summary>
        /// リンクスAPI通信結果のアップロード処理を行うデリゲート
        /// </summary>
        private DBTaskObject databaseWriter;

        // プロパティ

        public bool IsFirstTask
        {
            // Only the account-ID constructor can make this true; the delegate-based constructors
            // always set it to false.
            get { return isFirstTask; }
        }

        public Service Service
        {
            get { return service; }
        }

        public DBTaskObject Preprocessor
        {
            get { return preprocessor; }
        }

        public LynksTaskObject Communicator
        {
            get { return communicator; }
        }

        public DBTaskObject DatabaseWriter
        {
            get { return databaseWriter; }
        }

        /// <summary>
        /// The public delegate-based overloads end here after packing their inputs, so Parameters
        /// always becomes an object array.
        /// </summary>
        private MultiThreadTaskObject( object[] parameters, Service service, LynksTaskObject.TaskRoutine task, object[] data, DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater )
        {
            this.isFirstTask = false;
            this.service = service;

            // A DBTaskObject is always created on this path, even when the preprocessor delegate
            // passed in is null, so Preprocessor is never null for these constructors.
            this.preprocessor = new DBTaskObject();
            this.preprocessor.Task = preprocessor;
            // The ID overloads pass new object[] { entityIds }, which stores the whole array as
            // one element: three IDs still give Parameters.Length 1, with the EntityIDData[] at
            // index 0.
            this.preprocessor.Parameters = data;

            this.communicator = new LynksTaskObject();
            this.communicator.Task = task;
            // The URL overloads arrive here with a one-element array holding only the URL string.
            this.communicator.Parameters = parameters;

            this.databaseWriter = new DBTaskObject();
            // The writer gets neither Parameters nor AccountId on this path; only its delegate is
            // set.
            this.databaseWriter.Task = databaseUpdater;
        }

        /// <summary>
        /// リンクスAPI通信処理と、通信データコミットの処理を組にしたオブジェクトを作成
        /// </summary>
        /// <param name="parameters">リンクスAPI通信処理に渡すパラメータ</param>
        /// <param name="entityIds">リンクスAPI通信処理のタスクとして登録したデータ</param>
        /// <param name="task">リンクスAPI通信処理</param>
        /// <param name="databaseUpdater">リンクスAPI通信結果アップロード処理</param>
        public MultiThreadTaskObject(
            object[] parameters, Service service, LynksTaskObject.TaskRoutine task, EntityIDData[] entityIds,
            DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater ) :
            this(parameters, service, task, new object[] { entityIds }, preprocessor, databaseUpdater)
        {
        }

        /// <summary>
        /// リンクスAPI通信処理と、通信データコミットの処理を組にしたオブジェクトを作成
        /// </summary>
        /// <param name="url">リンクスラボのURL</param>
        /// <param name="entityIds">リンクスAPI通信処理のタスクとして登録したデータ</param>
        /// <param name="task">リンクスAPI通信処理</param>
        /// <param name="databaseUpdater">リンクスAPI通信結果アップロード処理</param>
        public MultiThreadTaskObject(
            string url, Service service, LynksTaskObject.TaskRoutine task, EntityIDData[] entityIds,
            DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater ) :
            this(new object[] { url }, service, task, new object[] { entityIds }, preprocessor, databaseUpdater)
        {
        }

        /// <summary>
        /// リンクスAPI通信処理と、通信データコミットの処理を組にしたオブジェクトを作成
        /// </summary>
        /// <param name="url">リンクスラボのURL</param>
        /// <param name="data">リンクスAPI通信処理のタスクとして登録したデータ</param>
        /// <param name="task">リンクスAPI通信処理</param>
        /// <param name="databaseUpdater">リンクスAPI通信結果アップロード処理</param>
        public MultiThreadTaskObject(
            string url, Service service, LynksTaskObject.TaskRoutine task, object[] data,
            DBTaskObject.DBRoutine preprocessor, DBTaskObject.DBRoutine databaseUpdater ) :
            this(new object[] { url }, service, task, data, preprocessor, databaseUpdater)
        {
        }

        /// <summary>
        /// The caller supplies the communication object already configured, so its task and
        /// parameters are used as given and never rebuilt.
        /// </summary>
        public MultiThreadTaskObject( long accountId, LynksTaskObject task, Service service, bool isFirstTask, DBTaskObject.DBRoutine databaseUpdater )
        {
            this.isFirstTask = isFirstTask;
            this.service = service;

            // Preprocessor stays null on this path, unlike the delegate-based constructors, so
            // code reading the property must allow for null.
            this.preprocessor = null;

            this.communicator = task;

            this.databaseWriter = new DBTaskObject();
            // The account ID is stored on the writer only; the communication object receives
            // nothing from this constructor.
            this.databaseWriter.AccountId = accountId;
            this.databaseWriter.Task = databaseUpdater;
        }
    }
}
