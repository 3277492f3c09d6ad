using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    /// <summary>
    /// 
    /// This is the visual unit
    /// 
    ///  VISUAL UNIT 
    ///   User made what the visual unit looks like
    ///   
    ///   Base VU - the vu that THEY use to build what they want
    ///   UserVisualUnit
    ///     is the expansion of that by the user
    ///     
    /// </summary>
    public class DTO_UserVisualUnit
    {
        /// <summary>
        /// This deferred delegate abomination will be assigned to a method that returns the visual unit given an id
        /// 
        /// THIS technology (deferred delegation) is required for the Unit of the DTOs.
        /// 
        /// </summary>
        public static Func<int, bool, DTO_VisualUnit> deferredbindingGetVisualUnit;

        /// <summary>
        /// Id passed to deferredbindingGetVisualUnit the first time the base unit is needed.
        /// </summary>
        public int _internal_vuid { get; set; }
        private DTO_VisualUnit _basevu { get; set; }
        /// <summary>
        /// Loads the base unit on first read, passing false as the second argument, and keeps it.
        /// The delegate must be assigned before any read while _basevu is null, or the call throws
        /// NullReferenceException.
        /// </summary>
        public DTO_VisualUnit basevu
        {
            get
            {
                if (_basevu == null)
                {
                    _basevu = deferredbindingGetVisualUnit(_internal_vuid, false);
                }

                return _basevu;
            }
            set
            {
                _basevu = value;
            }
        }
        protected void GetBaseVU()
        {
            if (_basevu == null)
            {
                _basevu = deferredbindingGetVisualUnit(_internal_vuid, false);
            }
        }
        public bool Collapsed {get; set;}
        public int MyFav { get; set; }
        private string _Collapsed = string.Empty;
        /// <summary>
        /// Only an exact "Y" sets Collapsed true. Any other text, "y" included, sets it false.
        /// </summary>
        private string Collapsedbool
        {
            get
            {
                return _Collapsed;
            }
            set
            {
                _Collapsed = value;
                Collapsed = (_Collapsed == "Y") ? true : false;
            }
        }

        /// <summary>
        /// Told the privacy locks are set to off/unset I need another override
        /// </summary>
        public VisualUnitViewerType _viewerType { get; set; }
        /// <summary>
        /// Reading this always loads the base unit first. UNSET means there is no user override, so
        /// the base unit's viewer type is returned.
        /// </summary>
        public VisualUnitViewerType ViewerType 
        {
            get 
            {
                GetBaseVU();
                if (_viewerType == VisualUnitViewerType.UNSET)
                    return basevu.ViewerType;
                else return _viewerType;
            }
            set
            {
                _viewerType = value;
            }
        }
        public string IncludeInEmail { get; set; }
        

        public DTO_ChartSettings _chartsettings { get; set; }
        /// <summary>
        /// A null override falls back to the base unit's settings. The object returned is then the
        /// base's own instance, so editing it changes the base.
        /// </summary>
        public DTO_ChartSettings ChartSettings
        {
            get
            {
                GetBaseVU();
                
                if (_chartsettings == null) 
                    return basevu.ChartSettings;
                else return _chartsettings;

            }
            set
            {
                _chartsettings = value;
            }
        }

        protected DTO_ChartSwitch _chartswitch { get; set; }
        /// <summary>
        /// Same null fallback to the base unit as ChartSettings.
        /// </summary>
        public DTO_ChartSwitch ChartSwitch { 
            get 
            {
                GetBaseVU();
                if (_chartswitch == null)
                    return basevu.ChartSwitch;
                else return _chartswitch;
            }
            set
            {
                _chartswitch = value;
            }
        }

        protected DTO_TableSettings _tablesettings { get; set; }
        /// <summary>
        /// Same null fallback to the base unit as ChartSettings.
        /// </summary>
        public DTO_TableSettings TableSettings
        {
            get
            {
                GetBaseVU();
                if (_tablesettings == null) 
                {
                    return basevu.TableSettings;
                }
                else return _tablesettings;
            }
            set
            {
                _tablesettings = value;
            }
        }

        /// <summary>
        /// Only assigns the base unit. Collapsed, IncludeInEmail and MessageResults keep their type
        /// defaults (false, null, null), not the values set by the parameterless constructor.
        /// </summary>
        public DTO_UserVisualUnit(DTO_VisualUnit p_basevu)
        {
            basevu = p_basevu;
        }


        public DTO_UserVisualUnit()
        {
            Collapsed = false;
            IncludeInEmail = "N";
            MessageResults = new List<MessageResult>();
            _basevu = null;
        }

        public List<MessageResult> MessageResults { get; set; }
    }
}
