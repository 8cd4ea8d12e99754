/*
 * Base for typed entity services: it stores the editor and repositories passed to its internal
 * constructor and exposes them read-only to subclasses. As a MarshalByRefObject, it can be used
 * across application domains by reference.
 */
using System;
using CampaignEditor.Data.Repositories;

namespace CampaignEditor.Models.Services
{
    public class TypedEntityServiceBase : MarshalByRefObject
    {
        private IEntityRepositories _repository;

        private ICampaignEditor _editor;

        internal TypedEntityServiceBase(ICampaignEditor editor, IEntityRepositories repository)
        {
            this._repository = repository;
            _editor = editor;
        }

        protected ICampaignEditor Editor {
            get {
                return _editor;
            }
        }

        protected IEntityRepositories Repository {
            get {
                return _repository;
            }
        }
    }
}
