using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Entities;


namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// エラー情報サービスクラス
    /// </summary>
    public class ErrorInformationService : TypedEntityServiceBase, IErrorInformationService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInformationService"/> class.
        ///  コンストラクタ
        /// </summary>
        /// <param name="editor">エディタ</param>
        /// <param name="repository">リポジトリ</param>
        public ErrorInformationService(ICampaignEditor editor, IEntityRepositories repository) : base(editor, repository)
        {

        }

        /// <summary>
        /// デフォルトのエンティティを取得する。
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity rather than ErrorInformation, so callers must cast to reach
            // error fields.
            return ErrorInformation.GetDefault();
        }

        /// <summary>
        /// 指定したIDのエンティティを取得する。
        /// ｻｰﾋﾞｽAPI以外の用途でﾘﾎﾟｼﾞﾄﾘを使用してはならない。
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>エンティティ</returns>
        public ErrorInformation FindById(long id)
        {
            return this.Repository.ErrorInformation.FindById(id);
        }

        /// <summary>
        /// 指定したエンティティidのエンティティを取得する。
        /// ｻｰﾋﾞｽAPI以外の用途でﾘﾎﾟｼﾞﾄﾘを使用してはならない。
        /// </summary>
        /// <param name="entityId">エンティティid</param>
        /// <returns>エンティティ</returns>
        public ErrorInformation FindByEntityId(long entityId)
        {
            // Entity id is a different key from the id taken by FindById; passing one in place of
            // the other looks up a different record.
            return this.Repository.ErrorInformation.FindByEntityId(entityId);
        }

        /// <summary>
        /// 指定した条件で一致するエンティティを検索する。
        /// ｻｰﾋﾞｽAPI以外の用途でﾘﾎﾟｼﾞﾄﾘを使用してはならない。
        /// </summary>
        /// <param name="whereCondition">検索条件</param>
        /// <returns>エンティティ配列</returns>
        public ErrorInformation[] Get(System.Linq.Expressions.Expression<System.Func<ErrorInformation, bool>> whereCondition)
        {
            // The condition is handed to the repository as an expression tree and is not compiled
            // or run in this class.
            return this.Repository.ErrorInformation.Get(whereCondition);
        }

        /// <summary>
        /// すべてのエンティティを取得する。
        /// </summary>
        /// <returns>エンティティ配列</returns>
        public ErrorInformation[] GetAll()
        {
            // This service adds no account filter of its own and offers no grouped display method.
            return this.Repository.ErrorInformation.GetAll();
        }

    }
}
