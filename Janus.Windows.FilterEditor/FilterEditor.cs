/*
 * Provides a scrolling Windows Forms control where the user builds a tree of filter conditions for
 * a table and then pushes that tree to the table. A source control supplies the root table. The
 * Table setter validates the table, subscribes to its column and filter-change events and copies
 * the table's current filter into the editor. Each changed FilterCondition assignment discards and
 * rebuilds the root FilterConditionContainer inside a host panel of one or two columns, unless the
 * control is being disposed. Containers report edits back through the IFilterConditionHost
 * members, which apply the filter when AutoApply is on and raise FilterConditionChanged. Colors
 * come from a VisualStyleManager (the editor's built-in one by default), and the field menus are
 * built lazily from the table's fields and child tables and thrown away when the table or its
 * columns change.
 */
using System.Collections;
using System.Drawing;
using Janus.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.Common;
using System.Security.Permissions;
using System.Windows.Forms.VisualStyles;
using System;

namespace Janus.Windows.FilterEditor
{
	#region Class FilterEditor

	/// <summary>
	/// Represents the a control that allows the creation of a Filter that can be applied to an associated control.
	/// </summary>
	[Designer("Janus.Windows.FilterEditor.Design.FilterEditorDesigner, Janus.Windows.FilterEditor.Design, Version=4.0.45.0, Culture=neutral, PublicKeyToken=21d5517571b185bf")]
	public class FilterEditor : UIPager, IFilterConditionHost, ISupportVisualStyles, IVisualStyleManagerListener
	{
		#region Delegates
		/// <summary>
		/// Signature of the FetchFieldValues event, which CreateFetchFieldValuesEvent raises with
		/// the condition whose field was chosen.
		/// </summary>
		public delegate void FetchFieldValuesEventHandler(object sender, FetchFieldValuesEventArgs e);
		#endregion
		
		#region Private Variables
		/// <summary>
		/// Key of the only command in the add-condition menu; menuAddCondition_CommandClick
		/// compares clicked keys against it.
		/// </summary>
		private const string AddConditionCommandKey = "AddNewCondition";

		private IContainer components;
		/// <summary>
		/// Takes the value of the disposing flag; while true, FilterCondition assignments still
		/// store the value but skip rebuilding the container tree.
		/// </summary>
		private bool alreadyDisposed;
		/// <summary>
		/// Top-level container built from filterCondition by InitializeFilterCondition; disposed
		/// and replaced each time the condition is reset.
		/// </summary>
		private FilterConditionContainer rootContainer;
		/// <summary>
		/// Pager child holding rootContainer in its last column; it has one column, or two when the
		/// negate button takes column 0.
		/// </summary>
		private TransparentTableLayoutPanel containerHostPanel;
		private UIButton buttonNegate;
		/// <summary>
		/// Built-in scheme that the appearance property setters write to; the getters read
		/// CurrentColorScheme instead whenever UpdateColors resolved one.
		/// </summary>
		private JanusColorScheme filterEditorColorScheme;
		/// <summary>
		/// Manager created in SetDefaults that holds filterEditorColorScheme; the
		/// VisualStyleManager setter falls back to it when given null.
		/// </summary>
		private VisualStyleManager filterEditorVisualStyleManager;
		private UICommandManager filterEditorCommandManager;
		/// <summary>
		/// Computed by UpdateColors; internal so other types in this assembly can paint with the
		/// same border and fill.
		/// </summary>
		internal Color controlBorderColor;
		internal Color controlFillColor;
		private bool autoApply;
		private bool automaticHeightResize;
		/// <summary>
		/// Scheme found in the active manager under base.ColorScheme during the last UpdateColors;
		/// null before that or when the name is not found.
		/// </summary>
		private JanusColorScheme currentColorScheme;
		private UIContextMenu menuAddCondition;
		/// <summary>
		/// Field menu built on first access by MenuTableFields and set back to null by
		/// RecreateContextMenu.
		/// </summary>
		private UIContextMenu menuTableFields;
		/// <summary>
		/// Backing value of the obsolete FilterConditionOperators property; set to true in
		/// SetDefaults.
		/// </summary>
		private bool filterConditionOperators;
		private bool sortAlphabetically = true;
		private bool showChildTables = true;
		private ISupportFilterEditor sourceControl;
		private IJanusTable table;
		/// <summary>
		/// Created on demand when a table filter change arrives during a mouse drag; it polls until
		/// all mouse buttons are released.
		/// </summary>
		private Timer autoApplyTimer;
		/// <summary>
		/// Live condition that the containers edit directly; the public FilterCondition getter
		/// hands out clones of it.
		/// </summary>
		private IJanusCondition filterCondition;
		/// <summary>
		/// Key into Control.Events for FetchFieldValues handlers; FilterConditionChangedEvent below
		/// plays the same role.
		/// </summary>
		private static readonly object FetchFieldValuesEvent = new object();
		private BuiltInTextList builtInTexts;
		private AvailableLogicalOperators availableLogicalOperators;
		private AvailableConditionOperators availableConditionOperators;
		/// <summary>
		/// Operator given to each condition created from the add-condition menu.
		/// </summary>
		private ConditionOperator defaultConditionOperator;
		private int editControlWidth;
		private bool useNegateButton;
		private bool allowFilterByFieldValue;
		/// <summary>
		/// Height of one condition row, set in SetDefaults and later only through SetRowHeight.
		/// </summary>
		private int rowHeight;

		private static readonly object FilterConditionChangedEvent = new object();
		#endregion
		
		#region Constructor, Dispose
		/// <summary>
		/// Creates a FilterEditor control.
		/// </summary>
		public FilterEditor()
		{
			// Creates the components container that the explicit Dispose path releases.
			InitializeComponent();
			
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// SupportsTransparentBackColor must be on before BackColor is set to
			// Color.Transparent, because Windows Forms rejects a transparent back color on
			// controls without this style.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			BackColor = Color.Transparent;
			
			// Creates the command manager, host panel, schemes and managers; properties that call
			// UpdateColors or touch the host panel depend on these objects existing.
			SetDefaults();
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Releases the managed resources used by the FilterEditor.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Set before the teardown below, so that when Table = null clears the condition, the
			// FilterCondition setter skips InitializeFilterCondition and no new containers are
			// built during disposal.
			alreadyDisposed = disposing;
			if (disposing)
				if (components != null)
					components.Dispose();
			
			// Called from the finalizer, only the base class is released; the managed teardown
			// below runs on an explicit Dispose.
			if (!disposing)
			{
				base.Dispose(disposing);
				return;
			}
			// Undoes the AddListener call from SetDefaults, so default-settings notifications stop
			// reaching this control.
			VisualStyleManager.RemoveListener(this);

			if (filterEditorCommandManager != null)
				filterEditorCommandManager.Dispose();
			
			// Clearing SourceControl (which also sets Table to null) and Table detaches this
			// control's handlers from RootTableChanged, ColumnsChanged and FilterConditionChanged,
			// so those objects stop calling back into it.
			SourceControl = null;
			Table = null;
			
			filterEditorColorScheme = null;
			if (filterEditorVisualStyleManager != null)
			{
				filterEditorVisualStyleManager.Dispose();
				filterEditorVisualStyleManager = null;
			}
			// The built-in manager is already null here, so the setter's null fallback yields
			// null; the call only unhooks ColorSchemeChanged from the current manager and clears
			// the base reference.
			VisualStyleManager = null;
			
			if (containerHostPanel != null)
			{
				// Removes the right-click handler attached in SetDefaults before the panel
				// reference is dropped.
				containerHostPanel.MouseUp -= new MouseEventHandler(containerHostPanel_MouseUp);
				containerHostPanel = null;
			}
			filterEditorCommandManager = null;
			base.Dispose(disposing);
		}
		#endregion

        #region IFilterConditionHost Members

        /// <summary>
        /// The host members give condition containers the editor's row height, styling, texts and
        /// live condition, plus callbacks for their edits.
        /// </summary>
        int IFilterConditionHost.RowHeight
        {
            get { return RowHeight; }
        }

        VisualStyleManager IFilterConditionHost.VisualStyleManager
        {
            get { return this.VisualStyleManager; }
        }

        BuiltInTextList IFilterConditionHost.BuiltInTextList
        {
            get { return this.BuiltInTextList; }
        }

        FilterEditor IFilterConditionHost.FilterEditor
        {
            get { return this; }
        }

        IJanusCondition IFilterConditionHost.FilterCondition
        {
            get { return filterCondition; }
        }

        void IFilterConditionHost.OnChildConditionAdded(IJanusCondition condition)
        {
        }

        /// <summary>
        /// Removing the root container means the whole condition was deleted, so the editor clears
        /// its condition, which rebuilds an empty root container when a table is set; any removal
        /// is then reported as a condition change.
        /// </summary>
        void IFilterConditionHost.OnChildConditionRemoved(FilterConditionContainer fContainer)
        {
            if (rootContainer == fContainer)
				FilterCondition = null;

            ((IFilterConditionHost)this).OnConditionChanged(FilterCondition);
        }
        /// <summary>
        /// Called after a container edit: pushes the condition to the table when AutoApply is on,
        /// then raises FilterConditionChanged.
        /// </summary>
        void IFilterConditionHost.OnConditionChanged(IJanusCondition condition)
        {
            if (autoApply)
                ApplyFilter();
            OnFilterConditionChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Same steps as OnConditionChanged, followed by a relayout of the container tree.
        /// </summary>
        void IFilterConditionHost.InvalidateConditions()
        {
            if (autoApply)
                ApplyFilter();
            OnFilterConditionChanged(EventArgs.Empty);
            UpdateLayout();
        }
        #endregion

        /// <summary>
        /// Shared by the add-condition menu and the field menu; RecreateContextMenu clears its
        /// commands when the field menu is discarded.
        /// </summary>
        internal UICommandManager CommandManager
        {
            get { return this.filterEditorCommandManager; }
        }

        #region Public Properties
        /// <summary>
        /// Hidden pass-through; SetDefaults installs containerHostPanel as the child control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new Control ChildControl
        {
            get { return base.ChildControl; }
            set { base.ChildControl = value; }
        }

        /// <summary>
        /// Specifies whether the FilterCondition will be automaically applied to the SourceControl when it changes
        /// </summary>
        [DefaultValue(false)]
        [Description("Specifies whether the FilterCondition will be automaically applied to the SourceControl when it changes")]
        public bool AutoApply
        {
            // Only the flag is stored; the host callbacks, the negate button and
            // OnTableFilterConditionChanged check it each time.
            get { return autoApply; }
            set { autoApply = value; }
        }
		
        /// <summary>
        /// Specifies the minimum size that the control should have before 
        /// displaying the scollbar.
        /// </summary>
		[Description("Specifies the minimum size that the control should have before displaying the scollbar.")]
		public new Size MinSize
		{
			get
			{
				return base.MinSize;
			}
			set
			{
				// Acts only on a real change; with AutomaticHeightResize on, UpdateAutomaticSize
				// then sets Height from the new minimum height.
				if (base.MinSize != value)
				{
					base.MinSize = value;
					UpdateAutomaticSize();
				}
			}
		}

        /// <summary>
        /// Specifies whether the field list should be alphabetically sorted.
        /// </summary>
        [DefaultValue(true)]
        [Description("Specifies whether the field list should be alphabetically sorted.")]
        public bool SortFieldList
        {
            get
            {
                return sortAlphabetically;
            }
            set
            {
                // A changed sort order discards the field menu and, when a condition exists,
                // reloads the condition containers.
                if (sortAlphabetically != value)
                {
                    sortAlphabetically = value;
                    RecreateContextMenu(true);
                }
            }
        }

        
        /// <summary>
        /// Specifies whether the height of the control automatically adjusts when the FilterCondition
        /// assigned to the control is changed.
        /// </summary>
        [Description("Specifies whether the height of the control automatically adjusts when the FilterCondition " +
            "assigned to the control is changed.")]
        [DefaultValue(false)]
        public bool AutomaticHeightResize
        {
            get
            {
                return automaticHeightResize;
            }
            set
            {
                if (automaticHeightResize != value)
                {
                    automaticHeightResize = value;
                    // Turning the option off keeps the current height; only turning it on resizes
                    // at once.
                    if (value)
                        UpdateAutomaticSize();
                }
            }
        }

        /// <summary>
        /// Specifies the the appearance for the control.
        /// </summary>
        [Description("Specifies the the appearance for the control.")]
        [DefaultValue(VisualStyle.Office2003)]
        public VisualStyle VisualStyle
        {
            get
            {
                // Reports the scheme the active manager resolved when UpdateColors found one,
                // otherwise the built-in scheme that the setter writes.
                if (CurrentColorScheme != null)
                    return CurrentColorScheme.VisualStyle;

                return filterEditorColorScheme.VisualStyle;
            }
            set
            {
                // The setter always writes the built-in scheme and then recolors from whichever
                // scheme the manager resolves.
                if (filterEditorColorScheme.VisualStyle != value)
                {
                    filterEditorColorScheme.VisualStyle = value;
                    UpdateColors();
                }
            }
        }

        /// <summary>
        /// Specifies the color scheme used when VisualStyle of the 
        /// control is Office2007 or Office2010.
        /// </summary>
        [Description("Specifies the color scheme used when VisualStyle of the control is Office2007 or Office2010.")]
        [DefaultValue(OfficeColorScheme.Default)]
        public OfficeColorScheme OfficeColorScheme
        {
            get
            {
                if (CurrentColorScheme != null)
                    return CurrentColorScheme.OfficeColorScheme;

                return this.filterEditorColorScheme.OfficeColorScheme;
            }
            set
            {
                if (filterEditorColorScheme.OfficeColorScheme != value)
                {
                    filterEditorColorScheme.OfficeColorScheme = value;
                    UpdateColors();
                }
            }
        }

		/// <summary>
		/// Represents the base color used to paint the control when the
		/// OfficeColorScheme property is set to Custom.
		/// </summary>
		[Description("Represents the base color used to paint the control when the OfficeColorScheme property is set to Custom.")]
		public Color OfficeCustomColor
		{
			get
			{
				if (CurrentColorScheme != null)
					return CurrentColorScheme.OfficeCustomColor;
				
				return filterEditorColorScheme.OfficeCustomColor;
			}
			set
			{
				if (filterEditorColorScheme.OfficeCustomColor != value)
				{
					filterEditorColorScheme.OfficeCustomColor = value;
					UpdateColors();
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Obsolete("Office2007ColorScheme was replaced by OfficeColorScheme")]
		[Description("Specifies the color scheme used when VisualStyle of the control is Office2007.")]
		public Office2007ColorScheme Office2007ColorScheme
		{
			// Obsolete alias that converts to and from OfficeColorScheme through
			// FilterEditorHelper.
			get { return FilterEditorHelper.ToOffice2007ColorScheme(OfficeColorScheme); }
			set { OfficeColorScheme = FilterEditorHelper.ToOfficeColorScheme(value); }
		}
		
		/// <summary>
		/// Returns false so the designer never writes the obsolete property; OfficeColorScheme is
		/// serialized instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Obsolete]
		public bool ShouldSerializeOffice2007ColorScheme()
		{ return false; }
		
		[EditorBrowsable(EditorBrowsableState.Never), Obsolete]
		public void ResetOffice2007ColorScheme()
		{ OfficeColorScheme = OfficeColorScheme.Default; }
		
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false), Obsolete("Office2007CustomColor was replaced by OfficeCustomColor")]
		[Description("Represents the base color used to paint the control when the Office2007ColorScheme property is set to Custom.")]
		public Color Office2007CustomColor
		{
			get { return OfficeCustomColor; }
			set { OfficeCustomColor = value; }
		}

		/// <summary>
		/// Serialized only when a custom color is set; ResetOfficeCustomColor returns it to
		/// Color.Empty.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeOfficeCustomColor()
		{ return !OfficeCustomColor.IsEmpty; }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOfficeCustomColor()
		{ OfficeCustomColor = Color.Empty; }
		
		/// <summary>
		/// Specifies whether the control will be drawn using Windows XP Visual Styles.
		/// </summary>
		[Description("Specifies whether the control will be drawn using Windows XP Visual Styles.")]
		[DefaultValue(true)]
		public bool UseThemes
		{
			get
			{
				if (CurrentColorScheme != null)
					return CurrentColorScheme.UseThemes;

				return filterEditorColorScheme.UseThemes;
			}
			set
			{
				if (filterEditorColorScheme.UseThemes != value)
				{
					filterEditorColorScheme.UseThemes = value;
					UpdateColors();
				}
			}
		}

		/// <summary>
		/// Explicit interface members forward to the base ColorScheme and to this class's
		/// VisualStyleManager property.
		/// </summary>
		string ISupportVisualStyles.ColorScheme
		{
			get { return base.ColorScheme; }
			set { base.ColorScheme = value; }
		}
		
		VisualStyleManager ISupportVisualStyles.VisualStyleManager
		{
			get { return VisualStyleManager; }
			set { VisualStyleManager = value; }
		}
		
		/// <summary>
		/// Represents the VisualStyleManager that defines the appearance of the control.
		/// </summary>
		[Description("Represents the VisualStyleManager that defines the appearance of the control.")]
		[Category("Appearance")]
		[DefaultValue(null)]
		public new VisualStyleManager VisualStyleManager
		{
			get { return base.VisualStyleManager; }
			set
			{
				// Runs only on a real change. The old manager's ColorSchemeChanged handler is
				// removed first, so a replaced manager no longer recolors this control.
				if (this.VisualStyleManager != value)
				{
					if (VisualStyleManager != null)
						VisualStyleManager.ColorSchemeChanged -= new ColorSchemeChangedEventHandler(VisualStyleManager_ColorSchemeChanged);
					
                    // Null falls back to the built-in manager, so the editor keeps a manager
                    // unless the built-in one has been released.
                    if (value == null)
						value = filterEditorVisualStyleManager;
									
					base.VisualStyleManager = value;
					if (value != null)
					{
						// The command manager behind both menus follows the same manager and
						// scheme name as the editor.
						filterEditorCommandManager.VisualStyleManager = VisualStyleManager;
						filterEditorCommandManager.ColorScheme = base.ColorScheme;
						value.ColorSchemeChanged += new ColorSchemeChangedEventHandler(VisualStyleManager_ColorSchemeChanged);
						VisualStyleManager.AddControl(this, true);
					}
					// Runs even when the result is null; UpdateColors then returns without
					// changing colors.
					UpdateColors();
				}
			}
		}

        internal JanusColorScheme CurrentColorScheme
        {
            get { return currentColorScheme; }
            set { currentColorScheme = value; }
        }

        /// <summary>
        /// Looks up the scheme named base.ColorScheme in the active manager, stores it as
        /// CurrentColorScheme, derives controlFillColor and controlBorderColor from its visual
        /// style and repaints the control and its children. With no manager, or an unknown name,
        /// the colors stay as they were.
        /// </summary>
        internal void UpdateColors()
        {
            if (VisualStyleManager == null)
                return;
            JanusColorScheme newColorScheme = VisualStyleManager.ColorSchemes[base.ColorScheme];
            this.CurrentColorScheme = newColorScheme;

            if (newColorScheme == null)
                return;

            // Office2010 and VS2010 take the first branch whether or not OS themes are active.
            bool isOffice2010 = newColorScheme.VisualStyle == VisualStyle.Office2010 || newColorScheme.VisualStyle == VisualStyle.VS2010;

            // Because && binds tighter than ||, the first branch runs for Office2010 and VS2010,
            // for a scheme with UseThemes while OS themes are active with a recognized color
            // scheme, and for the Standard style.
            if (isOffice2010 || ((newColorScheme.UseThemes && this.isUsingThemes() || newColorScheme.VisualStyle == VisualStyle.Standard)))
            {
                if (newColorScheme.VisualStyle == VisualStyle.Office2007)
                {
                    Office2007ControlRenderer renderer = Office2007SchemeInformation.GetControlRenderer(this.OfficeColorScheme, this.OfficeCustomColor);
                    // The fill is 35% border and 65% white: a border red of 100 gives 100 * 0.35 +
                    // 255 * 0.65 = 200.75, rounded to 201.
                    controlFillColor  = mixColors(renderer.BorderColor, Color.White, 0.35f);
                    controlBorderColor = renderer.BorderColor;
                }
                else if (newColorScheme.VisualStyle == VisualStyle.Office2010)
                {
                    Office2010ControlRenderer renderer = Office2010SchemeInformation.GetControlRenderer(this.OfficeColorScheme, this.OfficeCustomColor);
                    controlFillColor  = renderer.ControlColor;
                    controlBorderColor = renderer.BorderColor;
                }
                else if (newColorScheme.VisualStyle == VisualStyle.VS2010)
                {
                    controlFillColor = Color.FromArgb(156, 170, 193);
                    controlBorderColor = Color.FromArgb(41, 57, 85);
                }
                else if (newColorScheme.VisualStyle == VisualStyle.Office2003 || 
                    VisualStyleInformation.ColorScheme == "Metallic")
                {
                    // Reached for Office2003, and for any later style when the OS color scheme is
                    // Metallic, so in that case the VS2005 and fallback branches are skipped. An
                    // OS scheme other than the three listed leaves both colors unchanged.
                    switch (VisualStyleInformation.ColorScheme)
                    {
                        case "NormalColor":
                            controlFillColor = Color.FromArgb(196, 218, 250);
                            controlBorderColor = Color.FromArgb(0, 45, 150);
                            break;

                        case "HomeStead":
                            // Half-and-half mix: (217, 217, 167) with (242, 241, 228) gives
                            // (229.5, 229, 197.5), which Math.Round turns into (230, 229, 198)
                            // because it rounds halves to even.
                            controlFillColor = mixColors(Color.FromArgb(217, 217, 167), Color.FromArgb(242, 241, 228), 0.5f);
                            controlBorderColor = Color.FromArgb(96, 128, 88);
                            break;

                        case "Metallic":
                            // (215, 215, 229) mixed half-and-half with (243, 243, 247) gives (229,
                            // 229, 238).
                            controlFillColor = mixColors(Color.FromArgb(215, 215, 229), Color.FromArgb(243, 243, 247), 0.5f);
                            controlBorderColor = Color.FromArgb(124, 124, 148);
                            break;

                    }
                }
                else if (newColorScheme.VisualStyle == VisualStyle.VS2005)
                {
                    controlFillColor = Color.FromArgb(229, 229, 215);
                    controlBorderColor = Color.FromArgb(172, 168, 153);
                }
                else
                {
                    // Any other themed style gets a fixed light fill and the scheme's dark control
                    // color as its border.
                    controlFillColor = Color.FromArgb(229, 229, 215);
                    controlBorderColor = newColorScheme.ControlDarkColor;
                }
            }
            else
            {
                // Unthemed path: the border comes from the scheme's dark control color and the
                // fill lies halfway between its window and control colors.
                controlBorderColor = newColorScheme.ControlDarkColor;

                if (newColorScheme.VisualStyle == VisualStyle.Standard)
                    controlFillColor = newColorScheme.ControlColor;
                else
                    controlFillColor = mixColors(newColorScheme.WindowColor, newColorScheme.ControlColor, 0.5f);
            }
			Invalidate(true);
        }

        /// <summary>
        /// True only when the user has enabled visual styles, the OS supports them, the application
        /// draws them in the client area, and the OS color scheme is one of the three that
        /// UpdateColors has palettes for.
        /// </summary>
        private bool isUsingThemes()
        {
            bool val;
            try
            {
                val = VisualStyleInformation.IsEnabledByUser && VisualStyleInformation.IsSupportedByOS;
                // States where visual styles are disabled or limited to the non-client area count
                // as unthemed.
                val = val && (Application.VisualStyleState == System.Windows.Forms.VisualStyles.VisualStyleState.ClientAndNonClientAreasEnabled || Application.VisualStyleState == System.Windows.Forms.VisualStyles.VisualStyleState.ClientAreaEnabled);

                if (val)
                {
                    // Any other OS color scheme name counts as unthemed, which sends UpdateColors
                    // down its unthemed path unless the style is Office2010, VS2010 or Standard.
                    switch (VisualStyleInformation.ColorScheme)
                    {
                        case "NormalColor":
                        case "HomeStead":
                        case "Metallic":
                            return true;
                        default:
                            return false;
                    }
                }
                else
                {
                    return val;
                }
            }
            catch
            {
                // Any exception while querying visual style state is treated as themes being off.
                return false;
            }
        }

        /// <summary>
        /// Blends per channel: factor weights color1 and 1 - factor weights color2, each channel is
        /// rounded (halves to even) and capped at 255, and alpha is dropped so the result is
        /// opaque. If either color is Color.Empty, the other is returned unchanged.
        /// </summary>
        private Color mixColors(Color color1, Color color2, float factor)
        {
            if (color1 == Color.Empty)
                return color2;
            if (color2 == Color.Empty)
                return color1;

            float fRed = color1.R * factor + color2.R * (1f - factor);
            int red = (int)Math.Round(fRed, 0);
            float fgreen = color1.G * factor + color2.G * (1f - factor);
            int green = (int)Math.Round(fgreen, 0);
            float fblue = color1.B * factor + color2.B * (1f - factor);
            int blue = (int)Math.Round(fblue, 0);

            if (red > 255)
                red = 255;
            if (green > 255)
                green = 255;
            if (blue > 255)
                blue = 255;
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// The add-condition menu is created on first access and then reused.
        /// </summary>
        internal UIContextMenu ContextMenu
        {
            get
            {
                if (menuAddCondition == null)
                    CreateContextMenu();
                return menuAddCondition;
            }
        }

        /// <summary>
        /// Builds the field menu on first access from Table's fields and child tables and caches it
        /// until RecreateContextMenu discards it.
        /// </summary>
        internal UIContextMenu MenuTableFields
        {
            get
            {
                if (this.menuTableFields == null)
                {
                    // The field is assigned before CreateFieldSubmenus runs, because that method
                    // checks menuTableFields.Commands for key clashes.
                    this.menuTableFields = new UIContextMenu();
                    this.menuTableFields.CommandManager = this.CommandManager;
                    this.menuTableFields.UseMnemonic = false;
                    // Without a table the cached menu stays empty until the next
                    // RecreateContextMenu.
                    if (this.Table != null)
                        this.CreateFieldSubmenus(this.Table, this.menuTableFields.Commands);
                }
                return this.menuTableFields;
            }
        }

        /// <summary>
        /// Specifies whether the FilterEditor allows all the condition operators it supports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        [Obsolete("The value of this property has no effect. Use the property AvailableConditionOperators instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool FilterConditionOperators
        {
            // Obsolete switch that only maps onto AvailableConditionOperators: true selects
            // Default and false selects All.
            get { return filterConditionOperators; }
            set
            {
                if (filterConditionOperators != value)
                {
                    filterConditionOperators = value;
                    if (filterConditionOperators)
                        this.AvailableConditionOperators = AvailableConditionOperators.Default;
                    else
                        this.AvailableConditionOperators = AvailableConditionOperators.All;
                }
            }
        }
		
		#region Source control
		/// <summary>
		/// Follows the source control's root table. A current table whose parent is the new root is
		/// kept; any other table, including a previous root that has no parent, is replaced by the
		/// new root.
		/// </summary>
		private void SourceControl_RootTableChanged(object sender, EventArgs e)
		{
			if (this.table != sourceControl.RootTable)
			{
				if (this.table != null)
				{
                    if(table.ParentTable == null || table.ParentTable != sourceControl.RootTable)
					    Table = sourceControl.RootTable;
				}
				else
					Table  = sourceControl.RootTable;
			}
		}
		
        /// <summary>
        /// Represents the associated control from where the FilterEditor will fill its
        /// Fields and FilterCondition properties. Available options for this property are 
        /// the GridEX and TimeLine controls.
        /// </summary>
        [DefaultValue(null)]
        [Description("Represents the associated control from where the FilterEditor will fill its Fields and" +
            " FilterCondition properties. Available options for this property are the GridEX and TimeLine controls.")]
		public ISupportFilterEditor SourceControl
		{
			get { return sourceControl; }
			// Moves the RootTableChanged subscription from the old source to the new one and
			// adopts the new root table, or clears Table when the source is null.
			set
			{
				if (sourceControl != value)
				{
					if (sourceControl != null)
						sourceControl.RootTableChanged -= new EventHandler(SourceControl_RootTableChanged);
					sourceControl = value;
					if (sourceControl != null)
					{
						sourceControl.RootTableChanged += new EventHandler(SourceControl_RootTableChanged);
						// Adopting the new root passes IsValid because sourceControl already
						// refers to the new control at this point.
						Table = sourceControl.RootTable;
					}
					else
						Table = null;
				}
			}
		}
		#endregion

		#region Site
		public override ISite Site
		{
			get { return base.Site; }
			set 
			{
                // The site is stored first so that DesignMode reflects it before the designer
                // check runs.
                base.Site = value;

                if (DesignMode)
                    Janus.Windows.FilterEditor.Design.DesignHelper.CheckJanusDesignerExists();
			}
		}
		#endregion

        /// <summary>
        /// Specifies whether the user can choose a field from a child table to filter the SourceControl
        /// </summary>
        [DefaultValue(true)]
        [Description("Specifies whether the user can choose a field from a child table to filter the SourceControl")]
        public bool ShowChildTables
        {
            get
            {
                return showChildTables;
            }
            set
            {
                if (showChildTables != value)
                {
                    showChildTables = value;
                    // Showing or hiding child tables changes the field menu's structure, so it is
                    // discarded and the containers reloaded.
                    RecreateContextMenu(true);
                }
            }
        }

        /// <summary>
        /// Represents the Table of the GridEX control that is going to be filtered
        /// </summary>
        [Description("Represents the Table of the GridEX control that is going to be filtered")]
        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IJanusTable Table
        {
            get
            {
                return table;
            }
            set
            {
                if (table != value)
                {
                    // Validation happens before the old table's handlers are detached, so a
                    // rejected value leaves the editor on the old table, still following it.
                    if (!IsValid(value))
						throw new ArgumentException("The FilterEditor's Table property can only be set to the table that defines the SourceControl property or its child tables.");
                    if (table != null)
                    {
                        table.ColumnsChanged -= new EventHandler(table_ColumnsChanged);
                        table.FilterConditionChanged -= OnTableFilterConditionChanged;
                    }
					// Discards the field menu built for the old table.
					RecreateContextMenu(false);
					FilterCondition = null;
                    table = value;
                    if (table != null)
                    {
                        table.ColumnsChanged += new EventHandler(table_ColumnsChanged);
                        table.FilterConditionChanged += OnTableFilterConditionChanged;

                        // An existing table filter is cloned, so edits in the editor leave the
                        // table's condition alone until ApplyFilter; a table without a filter gets
                        // an empty root container.
                        if (table.FilterCondition != null)
                        {
                            JanusConditionBase fc = table.FilterCondition.FilterCondition;
                            if (fc != null)
                                FilterCondition = fc.Clone() as IJanusCondition;
                        }
                        else
                            InitializeFilterCondition();
                    }
                }
            }
        }
        
        /// <summary>
        /// Starts, or restarts, a 50 ms polling timer; one Timer object is reused for as long as it
        /// exists.
        /// </summary>
        private void ApplyAutoApplyTimer()
        {
            if (autoApplyTimer == null)
            {
                autoApplyTimer = new Timer();
                autoApplyTimer.Tick += new EventHandler(OnApplyAutoApply);
            }
            autoApplyTimer.Interval = 50;
            autoApplyTimer.Start();
        }

        /// <summary>
        /// Clears the field before disposing, so the next deferral creates a new timer; exceptions
        /// while stopping or disposing are swallowed.
        /// </summary>
        private void KillAutoApplyTimer()
        {
            if (autoApplyTimer != null)
            {
                try
                {
                    autoApplyTimer.Stop();
                    Timer timer = autoApplyTimer;
                    autoApplyTimer = null;
                    timer.Stop();
                    timer.Tick -= new EventHandler(OnApplyAutoApply);
                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Polls every 50 ms and, once no mouse button is held, stops polling and replays the table
        /// change.
        /// </summary>
        private void OnApplyAutoApply(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                KillAutoApplyTimer();
                OnTableFilterConditionChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mirrors the table's filter into the editor when AutoApply is on. While the editor has
        /// focus and a mouse button is down, the copy is deferred to the polling timer, because
        /// assigning FilterCondition disposes and rebuilds every container.
        /// </summary>
        private void OnTableFilterConditionChanged(object sender, EventArgs e)
        {
            if (autoApply)
            {
                if (ContainsFocus && Control.MouseButtons != MouseButtons.None)
                {
                    ApplyAutoApplyTimer();
                    return;
                }

                // A table filter whose inner condition is null leaves the editor's condition
                // unchanged; no table, or no filter on the table, clears it.
                if (Table != null)
                {
                    if (Table.FilterCondition != null)
                    {
                        JanusConditionBase fc = table.FilterCondition.FilterCondition;
                        if (fc != null)
                            FilterCondition = fc.Clone() as IJanusCondition;
                    }
                    else
                        FilterCondition = null;
                }
                else
                    FilterCondition = null;
            }
        }

        /// <summary>
        /// New or removed columns make the cached field menu stale, so it is discarded; the
        /// condition containers are left as they are.
        /// </summary>
        private void table_ColumnsChanged(object sender, EventArgs e)
        {
			RecreateContextMenu(false);
        }

        private void RecreateContextMenu(bool reloadContainer)
        {
            if (menuTableFields != null)
            {
                menuTableFields.Dispose();
                menuTableFields = null;
                // Clears every command in the shared command manager, so the rebuilt field menu
                // can reuse the same keys without clashing.
                this.CommandManager.Commands.Clear();
            }

            // The containers are reloaded only on request and only when a condition exists;
            // otherwise the menu is rebuilt lazily on next access.
            if (reloadContainer && FilterCondition != null)
                Reload();
        }
        #endregion

        #region FilterCondition
        /// <summary>
        /// Represents the filter condition that should be applied to the SourceControl.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Description("Represents the filter condition that should be applied to the SourceControl.")]
        public IJanusCondition FilterCondition
        {
            // Returns a clone, so callers that modify the result do not change the conditions the
            // containers are editing.
            get
            {
                if (filterCondition != null)
                {
                    return ((JanusConditionBase)filterCondition).Clone() as IJanusCondition;
                }
                return filterCondition;
            }
            set
            {
                // Compared by reference: assigning a clone of the current condition still counts
                // as a change and rebuilds the containers.
                if (filterCondition != value)
                {
                    filterCondition = value;
                    if (!alreadyDisposed)
                        InitializeFilterCondition();
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        #endregion

        /// <summary>
        /// Returns the condition inside the container that holds focus, or the root container's
        /// whole condition when none is focused. Returns null when focus is outside the condition
        /// containers.
        /// </summary>
        public IJanusCondition GetCurrentCondition()
        {
            if (rootContainer != null && rootContainer.ContainsFocus)
            {
                IJanusCondition condition = rootContainer.CurrentCondition;
                if (condition != null)
                    return condition;
                return rootContainer.FilterCondition;
            }

            return null;
        }

        #region Built-In Texts
        /// <summary>
        /// Text list owned by the editor (created in SetDefaults with this editor as owner); it is
        /// persisted through BuiltInTextsData rather than directly.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Editor(typeof(BuiltInTextListEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public BuiltInTextList BuiltInTextList
        {
            get { return this.builtInTexts; }
        }

        /// <summary>
        /// Serialized form of the built-in texts; Localizable, so each culture can store its own
        /// texts. A changed value refreshes the negate button and the containers' texts.
        /// </summary>
        [Browsable(false)]
        [Localizable(true)]
        public string BuiltInTextsData
        {
            get
            {
                return this.BuiltInTextList.LayoutData;
            }
            set
            {
                if (this.BuiltInTextList.LayoutData != value)
                {
                    this.BuiltInTextList.LayoutData = value;
                    UpdateTextBoxes();
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBuiltInTextsData()
        {
            // Written by the designer only when at least one text differs from its built-in value.
            return this.BuiltInTextList.HasAnyUserValue();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBuiltInTextsData()
        {
            this.BuiltInTextList.Reset();
        }
        #endregion

        internal bool isInDesignMode
        {
            get { return this.DesignMode; }
        }

        /// <summary>
        /// True while the editor accepts edits (Enabled).
        /// </summary>
        internal bool IsFilterEditable
        {
            get { return this.Enabled; }
        }

        /// <summary>
        /// Rebuilds the container tree from the current condition and discards the field menu.
        /// </summary>
        public void Reload()
        {
            InitializeFilterCondition();
        }

        /// <summary>
        /// Indicates which logical operators are available in the FilterEditor. 
        /// </summary>
        [DefaultValue(AvailableLogicalOperators.And | AvailableLogicalOperators.AndNot | AvailableLogicalOperators.Or | AvailableLogicalOperators.OrNot)]
        [Description("Indicates which logical operators are available in the FilterEditor.")]
        public AvailableLogicalOperators AvailableLogicalOperators
        {
            get { return this.availableLogicalOperators; }
            set
            {
                // Open containers refresh their operator lists at once; new containers read the
                // property when they are built.
                if (availableLogicalOperators != value)
                {
                    availableLogicalOperators = value;
                    if (rootContainer != null)
                        rootContainer.UpdateLogicalOperatorList();
                }
            }
        }

        /// <summary>
        /// Indicates which condition operators are available in the FilterEditor.
        /// </summary>
        [DefaultValue(AvailableConditionOperators.Default)]
        [Description("Indicates which condition operators are available in the FilterEditor.")]
        public AvailableConditionOperators AvailableConditionOperators
        {
            get { return this.availableConditionOperators; }
            set
            {
                if (availableConditionOperators != value)
                {
                    availableConditionOperators = value;
                    if (rootContainer != null)
                        rootContainer.UpdateOperatorList();
                }
            }
        }

        /// <summary>
        /// Specifies the default condition operator for a new FilterCondition. 
        /// </summary>
        [DefaultValue(ConditionOperator.Equal)]
        [Description("Specifies the default condition operator for a new FilterCondition.")]
        public ConditionOperator DefaultConditionOperator
        {
            get { return defaultConditionOperator; }
            set { defaultConditionOperator = value; }
        }

        /// <summary>
        /// Indicates whether a button will be pressent in the FilterEditor to indicate that
        /// the whole condition should be negated
        /// </summary>
        [DefaultValue(false)]
        [Description("Indicates whether a button will be pressent in the FilterEditor to indicate that " +
            "the whole condition should be negated")]
        public bool AllowNegateRootCondition
        {
            get { return useNegateButton; }
            set
            {
                // Creates or removes the negate button column and then lays the containers out
                // again.
                if (useNegateButton != value)
                {
                    useNegateButton = value;
                    if (useNegateButton)
                        CreateNegateButton();
                    else
                        DestroyNegateButton();
                    UpdateLayout();
                }
            }
        }

        /// <summary>
        /// Specifies the width of the control used to edit the value of the FilterCondition.
        /// </summary>
        [DefaultValue(150)]
        [Description("Specifies the width of the control used to edit the value of the FilterCondition.")]
        public int EditControlWidth
        {
            get { return editControlWidth; }
            set
            {
                // Only relayouts; containers read the width through their host.
                if (editControlWidth != value)
                {
                    editControlWidth = value;
                    UpdateLayout();
                }
            }
        }


        /// <summary>
        /// Specifies whether the user can choose another field to compare the value in the FilterCondition
        /// </summary>
        [DefaultValue(false)]
        [Description("Specifies whether the user can choose another field to compare the value in the FilterCondition")]
        public bool AllowFilterByFieldValue
        {
            get { return allowFilterByFieldValue; }
            set
            {
                // Only relayouts; the containers decide how the option is shown.
                if (allowFilterByFieldValue != value)
                {
                    allowFilterByFieldValue = value;
                    UpdateLayout();
                }
            }
        }

        internal int RowHeight
        {
            get { return rowHeight; }
        }

        /// <summary>
        /// Relayouts only when the height really changes.
        /// </summary>
        internal void SetRowHeight(int value)
        {
            if (rowHeight != value)
            {
                rowHeight = value;
                UpdateLayout();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);

            // Row height follows the font: a font height of 13 gives 27. Reload then rebuilds the
            // containers at the new size.
            SetRowHeight(Font.Height + 14);
            Reload();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);

            UpdateLayout();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Right-clicking an editor that has a table but no condition offers the add-condition
        /// menu; containerHostPanel_MouseUp does the same for clicks on the host panel.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && filterCondition == null && Table != null)
                ContextMenu.Show(this);
        }

        protected override void OnSystemColorsChanged(EventArgs e)
        {
            base.OnSystemColorsChanged(e);
            UpdateColors();
        }
        #region Events
        /// <summary>
        /// Stored in Control.Events under a static key, so the control holds no field for each
        /// event.
        /// </summary>
        [Description("Event fired when a new field was selected for the FilterCondition. Use this event to populate a ValueList with a list of possible values.")]
        public event FetchFieldValuesEventHandler FetchFieldValues
        {
            add { Events.AddHandler(FetchFieldValuesEvent, value); }
            remove { Events.RemoveHandler(FetchFieldValuesEvent, value); }
        }

        protected virtual void OnFetchFieldValues(FetchFieldValuesEventArgs e)
        {
            // Reads the handler list at raise time, so handlers added or removed just before still
            // count.
            FetchFieldValuesEventHandler handler = Events[FetchFieldValuesEvent] as FetchFieldValuesEventHandler;
            if (handler != null)
                handler(this, e);
        }

        [Description("Event fired when the FilterCondition property is changed.")]
        public event EventHandler FilterConditionChanged
        {
            add { Events.AddHandler(FilterConditionChangedEvent, value); }
            remove { Events.RemoveHandler(FilterConditionChangedEvent, value); }
        }

        protected virtual void OnFilterConditionChanged(EventArgs e)
        {
            EventHandler handler = Events[FilterConditionChangedEvent] as EventHandler;
            if (handler != null)
                handler(this, e);
        }
        #endregion

        private void containerHostPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && filterCondition == null && Table != null)
                ContextMenu.Show(this);
        }

        /// <summary>
        /// Adds 16 pixels in each direction to the container's minimum size: a container minimum of
        /// 300 x 40 gives MinSize 316 x 56. Any sender that is not a container resets MinSize to
        /// empty.
        /// </summary>
        internal void rootContainer_MinimumSizeChanged(object sender, EventArgs e)
        {
            FilterConditionContainer container = sender as FilterConditionContainer;
            if (container != null)
                MinSize = new Size(container.MinimumSize.Width + 16, container.MinimumSize.Height + 16);
            else
                MinSize = Size.Empty;
        }

        private void buttonNegate_Click(object sender, EventArgs e)
        {
            // Toggles Negation on the live condition rather than a clone, then swaps the button
            // text and tooltip: a negated condition shows the negation text with the assert
            // tooltip, and otherwise the assert text with the negate tooltip.
            if (filterCondition != null)
            {
                filterCondition.Negation = !filterCondition.Negation;
                if (filterCondition.Negation)
                {
                    buttonNegate.Text = this.builtInTexts[BuiltInText.NegationText];
                    buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.AssertTooltip];
                }
                else
                {
                    buttonNegate.Text = this.builtInTexts[BuiltInText.AssertConditionText];
                    buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.NegateTooltip];
                }

                // Same follow-up as a container edit: apply when AutoApply is on, then raise
                // FilterConditionChanged.
                if (autoApply)
                    this.ApplyFilter();
                OnFilterConditionChanged(EventArgs.Empty);
            }
        }

        private void VisualStyleManager_ColorSchemeChanged(object sender, ColorSchemeChangedEventArgs e)
        {
            // Keeps the menus' command manager on the same manager and scheme name after the
            // scheme set changes, then recolors.
            filterEditorCommandManager.VisualStyleManager = VisualStyleManager;
            filterEditorCommandManager.ColorScheme = base.ColorScheme;
            UpdateColors();
        }

        private void SetDefaults()
        {
            // Created first, because the VisualStyleManager assignment below writes into it.
            this.filterEditorCommandManager = new UICommandManager();

            this.editControlWidth = 150;
            this.builtInTexts = new BuiltInTextList(this);

            this.filterConditionOperators = true;
            this.availableLogicalOperators = AvailableLogicalOperators.And | AvailableLogicalOperators.AndNot | AvailableLogicalOperators.Or | AvailableLogicalOperators.OrNot;
            this.availableConditionOperators = AvailableConditionOperators.Default;
            this.defaultConditionOperator = ConditionOperator.Equal;

            // Initial row height; OnFontChanged later sets it through SetRowHeight.
            this.rowHeight = this.Font.Height + 16;
            this.containerHostPanel = new TransparentTableLayoutPanel();
            this.containerHostPanel.MouseUp += new MouseEventHandler(this.containerHostPanel_MouseUp);
            // A single full-width column; CreateNegateButton later inserts an absolute-width
            // column in front of it.
            this.containerHostPanel.ColumnCount = 1;
            this.containerHostPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ChildControl = containerHostPanel;
            // The pager scrolls its child automatically, moving 15 pixels per step.
            this.ScrollMode = ScrollMode.Auto;
            this.ScrollStep = 15;

            // The built-in manager holds only this one scheme; the appearance property setters
            // write into it.
            this.filterEditorColorScheme = new JanusColorScheme("Schema1");
            this.filterEditorVisualStyleManager = new VisualStyleManager();
            this.filterEditorVisualStyleManager.ColorSchemes.Add(filterEditorColorScheme);
            // Assigning the manager subscribes to its ColorSchemeChanged, registers the control
            // with it and computes the first colors.
            this.VisualStyleManager = filterEditorVisualStyleManager;

            this.MinSize = Size.Empty;
            this.InnerAreaStyle = PanelInnerAreaStyle.Standard;
            // Registers for global default-setting changes; Dispose removes the registration.
            VisualStyleManager.AddListener(this);
        }

        /// <summary>
        /// Accepts any value while the editor has no table yet or no source control. Otherwise the
        /// value must be the source's root table or descend from it: for a grandchild, the check
        /// recurses to its parent, whose parent is the root, so it passes. A null value passes only
        /// through the first two tests or when the root itself is null.
        /// </summary>
        private bool IsValid(IJanusTable table)
        {
        
            return (this.table == null || this.sourceControl == null ||
                table == this.sourceControl.RootTable || table != null && (table.ParentTable == this.sourceControl.RootTable || table.ParentTable != null && IsValid(table.ParentTable)));
        }

        /// <summary>
        /// Adds one command per filterable field of the table to menuCommands, then, when
        /// ShowChildTables is on, a separator and one submenu per child table, built recursively.
        /// Each command's Tag holds its field or child table.
        /// </summary>
        private void CreateFieldSubmenus(IJanusTable table, UICommandCollection menuCommands)
        {
            ArrayList columnsCommand = new ArrayList();
            
            foreach (IJanusField column in table.Fields)
            {
                FilterEditType fType = column.FilterEditType;
                // Default resolves to the field's own default edit type; fields that end up as
                // NoFilter get no command.
                if (fType == FilterEditType.Default)
                    fType = column.DefaultFilterEditType;

                if (fType != FilterEditType.NoFilter)
                {
                    UICommand newCommand = new UICommand();
                    // The menu text prefers FilterEditorDisplayName, then DisplayName, then Key.
                    if (column.FilterEditorDisplayName.Length > 0)
                        newCommand.Text = column.FilterEditorDisplayName;
                    else if (column.DisplayName.Length > 0)
                        newCommand.Text = column.DisplayName;
                    else
                        newCommand.Text = column.Key;

                    // The key prefers DataMember, then Key, then a fixed word when both are empty.
                    string commandKey = column.DataMember;
                    if (commandKey == null || commandKey.Length == 0)
                        commandKey = column.Key;
                    if (commandKey == null || commandKey.Length == 0)
                        commandKey = "command";
                    int i = 1;
                    // Keys must be unique among the top-level menu commands and the fields gathered
                    // so far. A clash appends a counter to DataMember: a DataMember "Name" gives
                    // "Name1", "Name2" and so on.
                    // An empty DataMember yields keys "1", "2" and so on.
                    while (menuTableFields.Commands.Contains(commandKey) || ContainsKey(columnsCommand, commandKey))
                    {
                        commandKey = column.DataMember + i.ToString();
                        i++;
                    }

                    newCommand.Key = commandKey;
                    newCommand.Tag = column;
                    column.GetDisplayImage();
                    newCommand.Image = column.GetDisplayImage();

                    columnsCommand.Add(newCommand);
                }
            }

            // Sorting by text happens before the commands are added, so child-table submenus
            // always follow all the fields.
            if (sortAlphabetically)
            {
                columnsCommand.Sort(new UICommandTextComparer());
            }

            foreach (UICommand newCommand in columnsCommand)
            {
                menuCommands.Add(newCommand);
            }

            // The separator is added whenever child tables exist, even if none of them ends up
            // with a submenu.
            if (showChildTables && table.ChildTables.Count > 0)
            {
                ArrayList relationsCommand = new ArrayList();
                menuCommands.AddSeparator();
                foreach (IJanusTable relation in table.ChildTables)
                {
                    UICommand relationCommand = new UICommand();
                    relationCommand.Text = relation.TableCaption;
                    string commandKey = relation.DataMember;
                    if (commandKey == null || commandKey.Length == 0)
                        commandKey = relation.Key;

                    if (commandKey == null || commandKey.Length == 0)
                        commandKey = "relation";

                    int i = 1;
                    // Relation keys are checked against the top-level menu and this table's field
                    // commands; clashes append a counter to the relation's DataMember in the same
                    // way as for fields.
                    while (menuTableFields.Commands.Contains(commandKey) || ContainsKey(columnsCommand, commandKey))
                    {
                        commandKey = relation.DataMember + i.ToString();
                        i++;
                    }

                    relationCommand.Key = commandKey;
                    relationCommand.Tag = relation;
                    // Recurses into the child table; a child with no filterable fields and no
                    // non-empty children is left out.
                    this.CreateFieldSubmenus(relation, relationCommand.Commands);
                    if (relationCommand.Commands.Count > 0)
                        relationsCommand.Add(relationCommand);
                }

                if (sortAlphabetically)
                {
                    relationsCommand.Sort(new UICommandTextComparer());
                }
                foreach (UICommand relationCommand in relationsCommand)
                {
                    menuCommands.Add(relationCommand);
                }
            }
        }

        /// <summary>
        /// True when one of the commands has the key.
        /// </summary>
        private static bool ContainsKey(ArrayList commands, string key)
        {
            foreach (UICommand command in commands)
            {
                if (command.Key == key)
                    return true;
            }
            return false;
        }

        #region Layout

        /// <summary>
        /// Sets Height to the larger of MinSize.Height and the row height: MinSize 316 x 56 with a
        /// row height of 29 gives 56, and an empty MinSize gives 29.
        /// </summary>
        private void UpdateAutomaticSize()
        {
            if (automaticHeightResize)
            {
                int height = MinSize.Height;
                if (height < this.rowHeight)
                    height = this.rowHeight;
                this.Height = height;
            }
        }

        /// <summary>
        /// Rebuilds the negate button so its texts and column width follow the new texts, and flags
        /// the root container to refresh its own texts.
        /// </summary>
        internal void UpdateTextBoxes()
        {
            if (useNegateButton)
            {
                DestroyNegateButton();
                CreateNegateButton();
            }
            if (rootContainer != null)
                rootContainer.UpdateTextBoxes = true;
            Invalidate(true);
        }

        /// <summary>
        /// Only the two button captions affect the negate button; any text change flags the root
        /// container.
        /// </summary>
        internal void UpdateTextBox(BuiltInText text)
        {
            if (useNegateButton)
                if (text == BuiltInText.AssertConditionText || text == BuiltInText.NegationText)
                    UpdateNegateButtonTexts();
            if (rootContainer != null)
                rootContainer.UpdateTextBoxes = true;
            Invalidate(true);
        }

        private void DestroyNegateButton()
        {
            // The button occupies column 0, so removing the column and its style leaves the root
            // container's column as the only one; the container's left margin returns to 8.
            if (buttonNegate != null)
            {
                buttonNegate.Dispose();
                buttonNegate = null;
                containerHostPanel.ColumnCount--;
                containerHostPanel.ColumnStyles.RemoveAt(0);
                if (rootContainer != null)
                    rootContainer.Margin = new Padding(8, 8, 8, 0);
            }
        }

        /// <summary>
        /// One command, keyed AddConditionCommandKey and labelled with the AddCondition text,
        /// attached to the shared command manager.
        /// </summary>
        private void CreateContextMenu()
        {
            menuAddCondition = new UIContextMenu();
            menuAddCondition.CommandManager = this.CommandManager;
            UICommand addCommand = new UICommand(AddConditionCommandKey);
            addCommand.Text = this.builtInTexts[BuiltInText.AddCondition];
            menuAddCondition.Commands.Add(addCommand);
            menuAddCondition.CommandClick += new CommandEventHandler(menuAddCondition_CommandClick);
        }

        /// <summary>
        /// Prefers the source control's factory and uses the table's otherwise. A condition is
        /// assigned only when one was created, with DefaultConditionOperator preset; the assignment
        /// builds its container.
        /// </summary>
        internal void CreateFilterCondition()
        {
            IJanusCondition condition = null;
            if (sourceControl != null)
                condition = sourceControl.CreateCondition();
            else if (table != null)
                condition = table.CreateCondition();

            if (condition != null)
            {
                condition.ConditionOperator = DefaultConditionOperator;
                FilterCondition = condition;
            }
        }

        private void menuAddCondition_CommandClick(object sender, CommandEventArgs e)
        {
            // Only the add command reaches this menu, but the key is checked before acting.
            if (e.Command.Key == AddConditionCommandKey)
                CreateFilterCondition();
        }

        /// <summary>
        /// Builds the negate button in a new column 0 whose width fits the wider of its two
        /// captions, so switching captions does not resize the column. The root container's left
        /// margin drops to 5 to sit next to the button.
        /// </summary>
        private void CreateNegateButton()
        {
            buttonNegate = new UIButton();
            buttonNegate.ShowFocusRectangle = false;
            buttonNegate.VisualStyleManager = VisualStyleManager;
            buttonNegate.TextHorizontalAlignment = TextAlignment.Center;
            buttonNegate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Row height minus 9, so a row height of 29 gives a 20-pixel button; the top margin of
            // 13 offsets it from the row's top.
            buttonNegate.Height = RowHeight - 9;
            buttonNegate.Margin = new Padding(8, 13, 0, 0);
            buttonNegate.Click += new EventHandler(buttonNegate_Click);

            string negationText = this.builtInTexts[BuiltInText.NegationText];
            string assertConditionText = this.builtInTexts[BuiltInText.AssertConditionText];
            if (filterCondition != null && filterCondition.Negation)
            {
                buttonNegate.Text = negationText;
                buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.AssertTooltip];
            }
            else
            {
                buttonNegate.Text = assertConditionText;
                buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.NegateTooltip];
            }

            // Each caption is measured with 14 pixels of padding; the wider result sets the column
            // width.
            int width = TextRenderer.MeasureText(negationText, this.Font).Width + 14;
            width = System.Math.Max(TextRenderer.MeasureText(assertConditionText, this.Font).Width + 14, width);
            containerHostPanel.ColumnStyles.Insert(0, new ColumnStyle(SizeType.Absolute, width));
            containerHostPanel.Controls.Add(buttonNegate, 0, 0);
            // ColumnCount is raised after the style is inserted, so the new column takes the
            // absolute width.
            containerHostPanel.ColumnCount++;
            if (rootContainer != null)
                rootContainer.Margin = new Padding(5, 8, 8, 0);
        }

        /// <summary>
        /// Disposes the old root container, discards the field menu and, when a table is set,
        /// builds a new root container for filterCondition in the panel's last column. Without a
        /// table no container is built and the negate button is removed.
        /// </summary>
        internal void InitializeFilterCondition()
        {
            if (rootContainer != null)
            {
                // Unhooked before disposal, so the old container's size changes no longer update
                // MinSize.
                rootContainer.MinimumSizeChanged -= new EventHandler(rootContainer_MinimumSizeChanged);
                rootContainer.Dispose();
                rootContainer = null;
            }

            this.RecreateContextMenu(false);

            if (table != null)
            {
                // A left margin of 8, or 5 next to the negate button; both values match those set
                // by CreateNegateButton and DestroyNegateButton.
                int leftMargin = 8;
                if (useNegateButton)
                {
                    if (buttonNegate == null)
                        CreateNegateButton();
                    else
                    {
                        string negationText = this.builtInTexts[BuiltInText.NegationText];
                        string assertConditionText = this.builtInTexts[BuiltInText.AssertConditionText];
                        if (filterCondition != null && filterCondition.Negation)
                        {
                            buttonNegate.Text = negationText;
                            buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.AssertTooltip];
                        }
                        else
                        {
                            buttonNegate.Text = assertConditionText;
                            buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.NegateTooltip];
                        }
                    }
                    leftMargin = 5;
                }

                rootContainer = new FilterConditionContainer(this, filterCondition, 0);
                rootContainer.Margin = new Padding(leftMargin, 8, 8, 0);
                rootContainer.Dock = DockStyle.Top;

                // Column ColumnCount - 1 is 0 without the negate button and 1 with it.
                containerHostPanel.Controls.Add(rootContainer, containerHostPanel.ColumnCount - 1, 0);

                // Called once directly so MinSize reflects the new container before the handler is
                // attached for later changes.
                rootContainer_MinimumSizeChanged(rootContainer, EventArgs.Empty);
                rootContainer.MinimumSizeChanged += new EventHandler(rootContainer_MinimumSizeChanged);
            }
            else
                DestroyNegateButton();
        }

        /// <summary>
        /// Applies the FilterCondition to the SourceControl.
        /// </summary>
        public void ApplyFilter()
        {
            // Without a table nothing is applied.
            if (table != null )
            {
				// Unhooked while the filter is written, so this editor's own change is not
				// mirrored back into it, which would rebuild the containers.
				table.FilterConditionChanged -= OnTableFilterConditionChanged;
                if (filterCondition != null)
                    table.FilterCondition = (JanusConditionBase)FilterCondition;
                else
                    table.FilterCondition = null;
				table.FilterConditionChanged += OnTableFilterConditionChanged;
            }
        }

        /// <summary>
        /// Passes the relayout request to the root container; nothing happens while none exists.
        /// </summary>
        internal void UpdateLayout()
        {
            if (rootContainer != null)
                rootContainer.InvalidateContainer();
        }

        /// <summary>
        /// Refreshes the negate button's caption, tooltip and column width after a text change,
        /// then has the root container reset its texts.
        /// </summary>
        internal void UpdateNegateButtonTexts()
        {
            if (buttonNegate != null)
            {
                string negationText = this.builtInTexts[BuiltInText.NegationText];
                string assertConditionText = this.builtInTexts[BuiltInText.AssertConditionText];
                if (filterCondition != null && filterCondition.Negation)
                {
                    buttonNegate.Text = negationText;
                    buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.AssertTooltip];
                }
                else
                {
                    buttonNegate.Text = assertConditionText;
                    buttonNegate.ToolTipText = this.builtInTexts[BuiltInText.NegateTooltip];
                }
                
				int width = TextRenderer.MeasureText(negationText, this.Font).Width + 14;
				width = System.Math.Max(TextRenderer.MeasureText(assertConditionText, this.Font).Width + 14, width);
				// Column 0 is the button's column whenever the button exists, so its style width
				// is updated in place.
				containerHostPanel.ColumnStyles[0].Width = width;
            }
            if (rootContainer != null)
				rootContainer.ResetTextAndType();
        }

        /// <summary>
        /// Raises FetchFieldValues with fresh arguments for the condition and returns them, so the
        /// caller can read whatever the handlers filled in.
        /// </summary>
        internal FetchFieldValuesEventArgs CreateFetchFieldValuesEvent(IJanusCondition condition)
        {
            var args = new FetchFieldValuesEventArgs(condition);
            
            OnFetchFieldValues(args);
            
            return args;
        }
        #endregion

        /// <summary>
        /// A change to the global visual style defaults recolors the control.
        /// </summary>
        void IVisualStyleManagerListener.OnDefaultSettingsChanged()
        {
            UpdateColors();
        }
    }

	#endregion
}
