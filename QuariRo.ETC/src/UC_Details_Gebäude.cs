/*
 * Shows and edits one Gebäude record in a details user control. ShowData loads the record into
 * text boxes and the grid-type combo box, and UpdateObject writes the edited values back into that
 * same object. The combo box items come from a selection list fetched through myDLEngine, so
 * InitializeUserControl or UpdateAuswahllisten must run before a record is shown. The flag qe is
 * shared state: it is raised while the control fills itself, and the handlers wired to every input
 * call SetButton(true) only while it is down, so only user edits mark the record as changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using QuariRo.Datalogic;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataObjects;
using QuariRo.Dataobjects;


namespace QuariRo.ETC
{
  public partial class UC_Details_Gebäude : UC_Details_Base
  {
    /// <summary>
    /// One logger for all instances; most methods log their entry at debug level and log errors
    /// before rethrowing or showing them.
    /// </summary>
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(UC_Details_Gebäude));

    /// <summary>
    /// InitializeComponent must run first, because Initialize sets properties on the designer's
    /// text boxes and these do not exist before it.
    /// </summary>
    public UC_Details_Gebäude(DelegateSetModus delegateSetModus, DelegateDoSomething delegateDoSomething)
    {
      try
      {
        log.Debug(null);

        InitializeComponent();

        this.DelegateSetModus = delegateSetModus;
        this.DelegateDoSomething = delegateDoSomething;

        Initialize();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    private void Initialize()
    {
      try
      {
        log.Debug(null);

        // Only the name and ident boxes get a length limit here, taken from the base-class
        // constants.
        this.textBox_Gebäude_Text.MaxLength = MAX_CHARS_TEXT;
        this.textBox_Gebäude_Ident.MaxLength = MAX_CHARS_IDENT;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    #region Überschriebene Methoden von UC_Details_Base
    public override void ShowData(Dataobjects.Objekt objekt)
    {
      try
      {
        log.Debug(null);

        // Raised so that filling the boxes below does not reach SetButton(true) through the
        // TextChanged handlers; lowered at the end so later typing does.
        this.qe = true;

        textBox_Gebäude_Ident.Text = objekt.Identnummer;
        textBox_Gebäude_Text.Text = objekt.Text;

        // Stored for UpdateObject and UpdateAuswahllisten. SetData casts to Gebäude, so any other
        // Objekt type throws InvalidCastException, which is logged and rethrown.
        Objekt = objekt;

        SetData(objekt);

        this.qe = false;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    public override void InitializeUserControl(DataLogicEngine dlEngine)
    {
      try
      {
        log.Debug(null);

        this.qe = true;

        // FillComboboxen reads myDLEngine and DeviceId, so it runs after the base initialisation.
        base.InitializeUserControl(dlEngine);

        FillComboboxen();

        this.qe = false;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    public override bool UpdateObject()
    {
      try
      {
        log.Debug(null);

        // Casts assume ShowData stored a Gebäude. Most fields are trimmed, but the six Def fields
        // below are copied exactly as typed.
        Objekt.Text = textBox_Gebäude_Text.Text.Trim();
        Objekt.Identnummer = textBox_Gebäude_Ident.Text.Trim();
        ((Gebäude)Objekt).Adresse = textBox_Gebäude_Adresse.Text.Trim();
        ((Gebäude)Objekt).Anlage = textBox_Gebäude_Anlage.Text.Trim();
        Objekt.Bemerkung = textBox_Gebäude_Bemerkung.Text.Trim();
        ((Gebäude)Objekt).EVU = textBox_Gebäude_EVU.Text.Trim();
        ((Gebäude)Objekt).Land = textBox_Gebäude_Land.Text.Trim();
        ((Gebäude)Objekt).NetzSpg = textBox_Gebäude_Nennspannung.Text.Trim();
        ((Gebäude)Objekt).NetzFrequenz = textBox_Gebäude_Netzfrequenz.Text.Trim();
        ((Gebäude)Objekt).Ort = textBox_Gebäude_Ort.Text.Trim();
        ((Gebäude)Objekt).PLZ = textBox_Gebäude_PLZ.Text.Trim();
        ((Gebäude)Objekt).ZählerNummer = textBox_Gebäude_Zählernummer.Text.Trim();
        ((Gebäude)Objekt).ZählerStand = textBox_Gebäude_Zählerstand.Text.Trim();
        // With no selection the object's previous NetzArt is kept, not cleared.
        if (comboBox_Gebäude_Netzart.SelectedItem != null) ((Gebäude)Objekt).NetzArt = comboBox_Gebäude_Netzart.SelectedItem.ToString();
        Objekt.Def01 = textBox_Gebäude_Def1.Text;
        Objekt.Def02 = textBox_Gebäude_Def2.Text;
        Objekt.Def03 = textBox_Gebäude_Def3.Text;
        Objekt.Def04 = textBox_Gebäude_Def4.Text;
        Objekt.Def05 = textBox_Gebäude_Def5.Text;
        Objekt.Def06 = textBox_Gebäude_Def6.Text;
        // Always reports success; failures surface only as rethrown exceptions.
        return true;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    public override bool UpdateSelectedIndex()
    {
      try
      {
        log.Debug(null);

        // When no grid type is selected, the stored selected index is left as it was.
        if (this.comboBox_Gebäude_Netzart.SelectedItem != null) myDLEngine.SetSelectedIndex(AWLListe.AWL_Netzart, this.comboBox_Gebäude_Netzart.SelectedItem.ToString(), this.DeviceId);

        return true;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    #endregion

    #region private Methods
    /// <summary>
    /// Replaces the engine and device before the refill. qe is raised during the refill, and the
    /// shown record keeps its selected grid type, so the refill does not mark it as changed.
    /// </summary>
    public override void UpdateAuswahllisten(DataLogicEngine dlEngine, DeviceID deviceId)
    {
      try
      {
        log.Debug(null);

        myDLEngine = dlEngine;
        DeviceId = deviceId;

        qe = true;
        // Captured before FillComboboxen, because clearing the items drops the current selection.
        object netzart = comboBox_Gebäude_Netzart.SelectedItem;
        FillComboboxen();
        // Without a shown record there is nothing to keep, so the default index set by
        // FillComboboxen stays.
        if (Objekt != null)
        {
          RestoreSelection(comboBox_Gebäude_Netzart, netzart);
        }
        qe = false;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    private void SetData(Dataobjects.Objekt selObj)
    {
      try
      {
        log.Debug(null);

        textBox_Gebäude_Text.Text = selObj.Text;
        textBox_Gebäude_Ident.Text = selObj.Identnummer;

        textBox_Gebäude_Adresse.Text = ((Gebäude)selObj).Adresse;
        textBox_Gebäude_Anlage.Text = ((Gebäude)selObj).Anlage;
        textBox_Gebäude_Bemerkung.Text = selObj.Bemerkung;
        textBox_Gebäude_EVU.Text = ((Gebäude)selObj).EVU;
        textBox_Gebäude_Land.Text = ((Gebäude)selObj).Land;
        textBox_Gebäude_Nennspannung.Text = ((Gebäude)selObj).NetzSpg;
        textBox_Gebäude_Netzfrequenz.Text = ((Gebäude)selObj).NetzFrequenz;
        textBox_Gebäude_Ort.Text = ((Gebäude)selObj).Ort;
        textBox_Gebäude_PLZ.Text = ((Gebäude)selObj).PLZ;
        textBox_Gebäude_Zählernummer.Text = ((Gebäude)selObj).ZählerNummer;
        textBox_Gebäude_Zählerstand.Text = ((Gebäude)selObj).ZählerStand;

        // Matching is by text. If the record holds "A" and the list has "B" and "C", "A" is
        // appended as a third item and selected; it stays until the next refill clears the items.
        // An empty value selects the first item if any.
        if (!comboBox_Gebäude_Netzart.Items.Contains(((Gebäude)selObj).NetzArt.ToString()))
        {
          if (((Gebäude)selObj).NetzArt.ToString() != string.Empty)
          {
            comboBox_Gebäude_Netzart.Items.Add(((Gebäude)selObj).NetzArt.ToString());
            comboBox_Gebäude_Netzart.SelectedItem = ((Gebäude)selObj).NetzArt.ToString();
          }
          else
          {
            if (this.comboBox_Gebäude_Netzart.Items.Count > 0) this.comboBox_Gebäude_Netzart.SelectedIndex = 0;
          }
        }
        else
        {
          this.comboBox_Gebäude_Netzart.SelectedItem = ((Gebäude)selObj).NetzArt.ToString();
        }

        textBox_Gebäude_Def1.Text = selObj.Def01;
        textBox_Gebäude_Def2.Text = selObj.Def02;
        textBox_Gebäude_Def3.Text = selObj.Def03;
        textBox_Gebäude_Def4.Text = selObj.Def04;
        textBox_Gebäude_Def5.Text = selObj.Def05;
        textBox_Gebäude_Def6.Text = selObj.Def06;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }

    /// <summary>
    /// Hides or shows only the grid of building fields; the ident and name panel is unaffected, but
    /// GetUCHeight checks both.
    /// </summary>
    public override bool ShowTable
    {
      get { return this.tableLayoutPanel_Gebäude.Visible; }
      set { this.tableLayoutPanel_Gebäude.Visible = value; }
    }

    private void FillComboboxen()
    {
      try
      {
        log.Debug(null);

        comboBox_Gebäude_Netzart.Items.Clear();

        // The list is always requested without a device id; the third argument is true only when
        // this control has a device id set.
        IAuswahlliste auswahlListeNetzart = myDLEngine.GetAuswahlliste(AWLListe.AWL_Netzart, DeviceID.No_Device_ID, (DeviceId != DeviceID.No_Device_ID));
        foreach (AWLEintrag eintrag in auswahlListeNetzart.AWLEinträgeAL)
        {
          // Only each entry's text is stored, which is why SetData, UpdateObject and
          // UpdateSelectedIndex all work with strings.
          this.comboBox_Gebäude_Netzart.Items.Add(eintrag.TXT);
        }

        // The list's default index is applied only when it falls inside the list. With an empty
        // list nothing is selected.
        if (auswahlListeNetzart.DefaultIndex < comboBox_Gebäude_Netzart.Items.Count) comboBox_Gebäude_Netzart.SelectedIndex = auswahlListeNetzart.DefaultIndex;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }
    #endregion

    #region Private Methode
    private void textBox_Details_Identnummer_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        log.Debug(null);

        // Keys.Enter and Keys.Return share the value 13, so both tests match a carriage return.
        // Enter in any wired field requests a tree update from the base.
        if (e.KeyChar.Equals((char)Keys.Enter) || e.KeyChar.Equals((char)Keys.Return))
        {
          base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.TreeUpdate, null);
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        // Errors in event handlers are shown in a message box instead of being rethrown, so they
        // do not escape into the message loop.
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }

    private void textBox_Details_Bezeichnung_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        log.Debug(null);

        if (e.KeyChar.Equals((char)Keys.Enter) || e.KeyChar.Equals((char)Keys.Return))
        {
          base.DoSomething(true, QuariRo.Contracts.Enums.DoSomething.TreeUpdate, null);
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }

    /// <summary>
    /// Wired only to the ident box; behaves like the handler below.
    /// </summary>
    private void textBox_Details_Identnummer_TextChanged(object sender, EventArgs e)
    {
      try
      {
        log.Debug(null);
        
        if (!qe)
        {
          SetButton(true);
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }

    /// <summary>
    /// Also wired to the combo box's SelectedIndexChanged, so changing the grid type marks the
    /// record as changed too.
    /// </summary>
    private void textBox_Details_Bezeichnung_TextChanged(object sender, EventArgs e)
    {
      try
      {
        log.Debug(null);

        if (!qe)
        {
          SetButton(true);
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }

    /// <summary>
    /// The designer wires this handler and the next to all six Def labels: the hand cursor is shown
    /// while over a label, and the arrow cursor returns on leave.
    /// </summary>
    private void label_Gebäude_Def1_MouseLeave(object sender, EventArgs e)
    {
      try
      {
        log.Debug(null);
        SetMouseCursor(Cursors.Arrow);
      }

      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }

    private void label_Gebäude_Def1_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        log.Debug(null);
        SetMouseCursor(Cursors.Hand);
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message, Properties.Resources.ERROR);
      }
    }
    #endregion

    #region Label-Klicks
    private void label_Gebäude_Def1_Click(object sender, EventArgs e)
    {
    }

    private void label_Gebäude_Def2_Click(object sender, EventArgs e)
    {
    }

    private void label_Gebäude_Def3_Click(object sender, EventArgs e)
    {
    }

    private void label_Gebäude_Def4_Click(object sender, EventArgs e)
    {
    }

    private void label_Gebäude_Def5_Click(object sender, EventArgs e)
    {
    }

    private void label_Gebäude_Def6_Click(object sender, EventArgs e)
    {
    }
    #endregion

    /// <summary>
    /// Returns the fixed height 230 only when both the ident panel and the building grid are
    /// visible; if either is hidden it returns 0.
    /// </summary>
    public override int GetUCHeight()
    {
      try
      {
        log.Debug(null);

        if (tableLayoutPanel_Gebäude_Details.Visible && tableLayoutPanel_Gebäude.Visible)
          return 230;
        else
          return 0;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        throw;
      }
    }
  }
}
