/*
 * Two repository contracts: a non-generic one returning IEntity for lookup by id or entity id,
 * full listing and paging by limit and offset, and a generic one returning TEntity that adds
 * lookup by many ids and filtering by an expression, with or without paging.
 */
using System;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// リポジトリのインターフェイスです。
    /// </summary>
    public interface IRepository {

        IEntity FindById(long id);

        IEntity FindByEntityId(long entityId);

        IEntity[] GetAll();

        IEntity[] Get(int limit, int offset);
    }

    /// <summary>
    /// 型指定のリポジトリのインターフェイスです。
    /// </summary>
    /// <typeparam name="TEntity">エンティティの型。</typeparam>
    public interface IRepository<TEntity> {

        TEntity FindById(long id);

        TEntity[] FindByIds(long[] ids);

        TEntity FindByEntityId(long entityId);

        TEntity[] GetAll();

        TEntity[] Get(int limit, int offset);

        TEntity[] Get(Expression<Func<TEntity, bool>> whereCondition);

        TEntity[] Get(Expression<Func<TEntity, bool>> whereCondition, int limit, int offset);
    }
}
