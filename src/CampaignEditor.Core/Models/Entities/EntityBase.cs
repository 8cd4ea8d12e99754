/*
 * Gives entities a public add step and a public update step, each of which only delegates to a
 * protected hook that every subclass must implement.
 */
namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// エンティティの基底クラスです。
    /// </summary>
    public abstract class EntityBase
    {
        /// <summary>
        /// 新規追加用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected abstract void AdjustValuesForAddDefault();

        /// <summary>
        /// 更新用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected abstract void AdjustValuesForUpdateDefault();

        /// <summary>
        /// 新規追加用に値を補正する。
        /// </summary>
        public virtual void AdjustValuesForAdd()
        {
            // Overrides may add steps but should keep this call so subclass defaults still apply.
            this.AdjustValuesForAddDefault();
        }

        /// <summary>
        /// 更新適用用に値を設定する。
        /// </summary>
        public virtual void SetValuesForUpdate()
        {
            // Calls the update hook, which the classes above leave empty.
            this.AdjustValuesForUpdateDefault();
        }
    }
}
