/*
 * A filter panel user control that puts the page's FieldsTemplate content into a naming container
 * under FieldsHolder. An image button lets the user collapse or expand the filter row. The
 * collapsed state lives in ViewState, and on the first request the filter starts collapsed only
 * when every filter control is empty.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using LantaVio;

public partial class Filter_Filter : Filter
{
    private ITemplate fieldsTemplate;
    private FilterFieldContainer container;

    private void Page_Init()
    {
        // With no template, nothing is added and FieldsHolder stays empty.
        if (fieldsTemplate != null)
        {
            container = new FilterFieldContainer();
            fieldsTemplate.InstantiateIn(container);
            FieldsHolder.Controls.Add(container);
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            bool anyFilled = false;
            foreach (KeyValuePair<string, IFilterControl> filterControl in FilterControls)
            {
                // Once one control is filled, the flag stays true. For example, three controls
                // with only the second filled give anyFilled true, so the filter opens expanded.
                anyFilled = anyFilled || !filterControl.Value.IsEmpty;
            }
            FilterColapsed = !anyFilled;
        }
    }

    protected void imgFilter_Click(object sender, ImageClickEventArgs e)
    {
        // The setter swaps the icon and row visibility, and updFilter.Update() re-renders that
        // update panel so the change shows on an asynchronous postback.
        FilterColapsed = !FilterColapsed;
        updFilter.Update();
    }

    protected bool FilterColapsed
    {
        get
        {
            // Defaults to false (expanded) without touching the image or the row style; only the
            // setter keeps those in step with the stored value.
            if (ViewState["FilterColapsed"] == null)
            {
                ViewState["FilterColapsed"] = false;
            }
            return (bool)ViewState["FilterColapsed"];
        }
        set
        {
            if (value)
            {
                imgFilter.ImageUrl = "~/Images/plus.png";
                filterRow.Style[HtmlTextWriterStyle.Display] = "none";
            }
            else
            {
                imgFilter.ImageUrl = "~/Images/minus.png";
                filterRow.Style[HtmlTextWriterStyle.Display] = "";
            }
            ViewState["FilterColapsed"] = value;
        }
    }

    [PersistenceMode(PersistenceMode.InnerProperty)]
    [TemplateContainer(typeof(FilterFieldContainer))]
    public ITemplate FieldsTemplate
    {
        get { return fieldsTemplate; }
        set { fieldsTemplate = value; }
    }

    /// <summary>
    /// Acts as a naming container so IDs of controls from the template are unique within this
    /// filter.
    /// </summary>
    public class FilterFieldContainer : Control, INamingContainer
    {
    }
}
