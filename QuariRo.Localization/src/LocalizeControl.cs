/*
 * Describes one localizable user-interface element for XML serialization: each property maps to an
 * XML attribute, and child elements nest under a CONTROLS array of CONTROL entries, forming a
 * tree. Clone copies that whole tree so the copy can be changed without touching the original.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace QuariRo.Localization
{
	public class LocalizeControl : ICloneable
	{
    
    /// <summary>
    /// Defaults are empty strings, MaxChars 100, Translateable true and every other flag false. The
    /// child list is left null, so a control without children serializes with no CONTROLS element
    /// and Clone returns early.
    /// </summary>
    public LocalizeControl()
    {
      this.myName = "";
      this.myControltype = "";
      this.myEnabled = false;
      this.myTooltip = "";
      this.myText = "";
      this.myVisible = false;
      this.myChecked = false;
      this.myMaxChars = 100;
      this.myTranslateable = true;
      this.myTag = "";
    }
    [XmlAttribute(AttributeName="controltype")]
    public string Controltype {
      get { return this.myControltype; }
      set { this.myControltype = value; }
    }
        
    [XmlAttribute(AttributeName="name")]
    public string Name {
      get { return this.myName; }
      set { this.myName = value; }
    }
    [XmlAttribute(AttributeName="text")]
    public string Text {
      get { return this.myText; }
      set { this.myText = value; }
    }
    [XmlAttribute(AttributeName="maxchars")]
    public int MaxChars
    {
      get { return this.myMaxChars; }
      set { this.myMaxChars = value; }
    }
    [XmlAttribute(AttributeName="tag")]
    public string Tag
    {
      get { return this.myTag; }
      set { this.myTag = value; }
    }
    [XmlAttribute(AttributeName="tooltip")]
    public string Tooltip {
      get { return this.myTooltip; }
      set { this.myTooltip = value; }
    }
    [XmlAttribute(AttributeName="checked")]
    public bool Checked {
      get { return this.myChecked; }
      set { this.myChecked = value; }
    }
    [XmlAttribute(AttributeName="enabled")]
    public bool Enabled {
      get { return this.myEnabled; }
      set { this.myEnabled = value; }
    }
    [XmlAttribute(AttributeName="visible")]
    public bool Visible {
      get { return this.myVisible; }
      set { this.myVisible = value; }
    }
    [XmlAttribute(AttributeName="translateable")]
    public bool Translateable {
      get { return this.myTranslateable; }
      set { this.myTranslateable = value; }
    }
    /// <summary>
    /// Items are expected to be LocalizeControl; Clone casts each one and would throw on any other
    /// type or on a null item.
    /// </summary>
    [XmlArray("CONTROLS")]
    [XmlArrayItem(Type = typeof(LocalizeControl), ElementName="CONTROL")]
    public ArrayList MenuItemAL {
      get { return this.myMenuItemAL; }
      set { this.myMenuItemAL = value; }
    }

    public LocalizeControl Copy()
    {
      return (LocalizeControl)this.Clone();
    }
    
    /// <summary>
    /// MemberwiseClone copies every field, which shares the child list; the list is then replaced
    /// by a new one holding recursive clones, so changes at any depth stay in the copy. Example: a
    /// control with two children, each with one child, yields four new child objects.
    /// </summary>
    public object Clone()
    {
      LocalizeControl LocClone = (LocalizeControl)this.MemberwiseClone();
      if (this.MenuItemAL == null)
      {
        return LocClone;
      }
      LocClone.MenuItemAL = new ArrayList(this.MenuItemAL.Count);
      foreach (LocalizeControl item in this.MenuItemAL)
      {
        LocClone.MenuItemAL.Add((LocalizeControl)item.Clone());
      }
      return LocClone;
    }

    private string myControltype;
    private string myName;
    private string myText;
    private int myMaxChars;
    private string myTag;
    private string myTooltip;
    private bool myChecked;
    private bool myEnabled;
    private bool myVisible;
    private bool myTranslateable;
    private ArrayList myMenuItemAL;
  }
}
