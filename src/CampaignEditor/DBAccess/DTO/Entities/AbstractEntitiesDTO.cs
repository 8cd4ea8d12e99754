/*
 * Base class for the entity DTOs, holding the fields that every subclass shares: nullable status,
 * type and shape enums, three long ids for the entity and the two levels above it, a row id and a
 * nullable error bit. Each property is a plain get/set over its backing field, with no checks. The
 * parameterless constructor leaves ComponentType null and the ids at 0. The other constructor
 * stamps the given ComponentType. Subclasses call one or the other to tag an instance with its
 * kind.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities {
    public abstract class AbstractEntitiesDTO {
        private Nullable<ComponentStatus> componentStatus;
        private Nullable<ComponentType> componentType;
        private Nullable<ComponentShape> componentShape;
        private long entityId;
        private long upperEntityId;
        private long middleEntityId;
        private int rowId;
        /// <summary>
        /// A null here is distinct from 0, whereas RowId and the long ids fall back to 0 when never
        /// set.
        /// </summary>
        private Nullable<int> errorBit;
        
        public AbstractEntitiesDTO() {
        }
        /// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="compType">エンティティタイプ</param>
        public AbstractEntitiesDTO(ComponentType compType) {
            // Goes through the property setter, which wraps compType as a non-null Nullable value.
            this.ComponentType = compType;
        }
       
        /// <summary>
        /// [FIELD]ComponentStatus
        /// </summary>
        public Nullable<ComponentStatus> ComponentStatus {
            get { return componentStatus; }
            set { componentStatus = value; }
        }
        /// <summary>
        /// [FIELD]ComponentType
        /// </summary>
        public Nullable<ComponentType> ComponentType {
            get { return componentType; }
            set { componentType = value; }
        }
        /// <summary>
        /// [FIELD]ComponentShape
        /// </summary>
        public Nullable<ComponentShape> ComponentShape {
            get { return componentShape; }
            set { componentShape = value; }
        }
        public long UpperEntityId {
            get { return upperEntityId; }
            set { upperEntityId = value; }
        }
        public long MiddleEntityId {
            get { return middleEntityId; }
            set { middleEntityId = value; }
        }
        /// <summary>
        /// [FIELD]EntityId
        /// </summary>
        public long EntityId {
            get { return entityId; }
            set { entityId = value; }
        }

        /// <summary>
        /// [FIELD]RowId
        /// </summary>
        public int RowId {
            get { return rowId; }
            set { rowId = value; }
        }
        /// <summary>
        /// [FIELD]ErrorBit
        /// </summary>
        public Nullable<int> ErrorBit {
            get { return errorBit; }
            set { errorBit = value; }
        }
    }
}
