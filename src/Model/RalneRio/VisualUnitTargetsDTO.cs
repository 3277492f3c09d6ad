using System;
using ValtaTo.CommonPlatform;
using ValtaTo.Utilities;
namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// DTO_Target has Properties of Target Object
    /// </summary>
    public class DTO_Target 
    {
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public Helper.TargetType TargetType { get; set; }
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public float TargetValue { get; set; } 
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public string BPValue { get; set; }
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public DateTime LastUpdatedOn { get; set; }
        /// <summary>
        /// DTO_Target has Properties of Target Object
        /// </summary>
        public int TargetInputType { get; set; }
        /// <summary>
        /// Setting default Values.
        /// </summary>
        public DTO_Target()
        {
            // Id -1 means the target has not been saved yet.
            Id = -1;
            // With NoTarget, TargetValue and BPValue below carry only placeholder -1 values.
            TargetType = Helper.TargetType.NoTarget;
            // TargetValue is a float, so -1 is stored as -1.0f.
            TargetValue = -1;
            // BPValue keeps the same -1 as text, in step with TargetValue.
            BPValue = "-1";
            // Both timestamps use local time read at construction.
            CreatedOn = DateTime.Now;
            LastUpdatedOn = DateTime.Now;
            // This is the int 0, while SaveVUTargetinfo carries its TargetInputType as the string
            // "0".
            TargetInputType = 0;
        }

        /// <summary>
        /// Clone this DTO_Target object
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone is a shallow copy. Every member here is a value type or a string, so
            // the clone is independent. A reference-type property added later would be shared
            // between the copies. Callers must cast the result back to DTO_Target.
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Gets Target for the Visual Unit
    /// </summary>
    public class DTO_VisualUnitTarget
    {
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int DefaultTargetId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int TargetId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int DashBoardId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int MetaDataId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public string AggregateFunction { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public int TargetType { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public float? TargetValue { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit
        /// </summary>
        public bool ChangePreset { get; set; }

    }

    /// <summary>
    /// Gets Target for the Visual Unit is used to Save VU target info
    /// </summary>
    public class SaveVUTargetinfo
    {
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int defaultTargetId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int userTargetId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int dashBoardId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int visualUnitId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int metaDataId { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public string aggregateFunction { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public int targetType { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public float? targetValue { get; set; }
        /// <summary>
        /// Gets Target for the Visual Unit is used to Save VU target info
        /// </summary>
        public bool changePreset { get; set; }
        /// <summary>
        /// Gets TargetInputType for Visual Unit
        /// </summary>
        public string TargetInputType { get; set; }

        /// <summary>
        /// Set default values.
        /// </summary>
        public SaveVUTargetinfo()
        {
            // defaultTargetId and userTargetId are not set, so they start at 0, unlike the -1 used
            // for the other ids.
            dashBoardId = -1;
            visualUnitId = -1;
            metaDataId = -1;
            aggregateFunction = String.Empty;
            // targetType -1 means no type is chosen. targetValue null below means no value was
            // given.
            targetType = -1;
            targetValue = null;
            changePreset = false;
            // Here this is the text "0", whereas DTO_Target.TargetInputType is an int.
            TargetInputType = "0";
        }
    }

    /// <summary>
    /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
    /// </summary>
    public class DTO_UserVisualUnitTarget
    {
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int VisualUnitId { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int MetaDataId { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public string AggregateFunction { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int TargetId { get; set; }
        /// <summary>
        /// DTO_UserVisualUnitTarget has Properties of UserVisualUnitTarget
        /// </summary>
        public int SubVisualUnitId { get; set; }

        /// <summary>
        /// Setting default values.
        /// </summary>
        public DTO_UserVisualUnitTarget()
        {
            // Id, UserId, VisualUnitId, MetaDataId and TargetId start at -1. SubVisualUnitId is
            // not set, so it stays 0.
            Id = -1;
           
            UserId = -1;
            VisualUnitId = -1;
            MetaDataId = -1;
            AggregateFunction = String.Empty;
            TargetId = -1;

        }
    }
}
