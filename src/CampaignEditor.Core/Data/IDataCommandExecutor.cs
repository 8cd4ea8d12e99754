/*
 * Declares one ExecuteCommand overload per command kind: inserts yield a sequence of longs,
 * updates and deletes a single long, and selects yield entities.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Commands;

namespace CampaignEditor.Data {

    /// <summary>
    /// データコマンドを実行するインターフェイスです。
    /// </summary>
    public interface IDataCommandExecutor {

        IEnumerable<long> ExecuteCommand(InsertCommand cmd);

        long ExecuteCommand(UpdateCommand cmd);

        long ExecuteCommand(DeleteCommand cmd);

        IEnumerable<IEntity> ExecuteCommand(SelectCommand cmd);
    }
}
