/*
 * Drives a locally installed Outlook through late-bound COM automation, with no compile-time
 * interop reference. OutlookStatics supplies the plain integer values that Outlook's enumerations
 * use, so they can be passed to those calls. Call InitializeOutlookConnection first: it creates
 * the Application object, records its version and fetches the MAPI namespace. SendMail,
 * InsertTermin and GetOutlookContacts each check those fields before touching Outlook. Every call
 * into Outlook goes through SetProperty, GetProperty or CallMethod, which wrap Type.InvokeMember.
 * Failures are recorded in the Error and ErrorMessage properties inherited from TransferBase; the
 * connection method and SendMail also return false.
 */
using QuariRo.Transfer.Properties;
using QuariRo.Utilities;
using log4net;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuariRo.Transfer
{
  /// <summary>
  /// Holds Outlook's enumeration values as int constants so late-bound calls can pass them by name;
  /// the German comments label each group. In this file the only ones handed to Outlook are
  /// olMailItem, olAppointmentItem and olFolderContacts, and olByValue equals the literal
  /// attachment type used in SendMail.
  /// </summary>
  public class OutlookStatics
  {
    // Gibt die Zweckbestimmung einer Mail-Antwort an.
    public const int olForward = 2;
    public const int olReply = 0;
    public const int olReplyAll = 1;
    public const int olReplyFolder = 3;
    public const int olRespond = 4;

    // Gibt den Umgang mit Anlagen im Original-Nachrichtenobjekt bei einer Antwort an.
    public const int olEmbedOriginalItem = 1;
    public const int olIncludeOriginalText = 2;
    public const int olIndentOriginalText = 3;
    public const int olLinkOriginalItem = 4;
    public const int olOmitOriginalText = 0;
    public const int olReplyTickOriginalText = 1000;
    public const int olUserPreference = 5; // durch Outlook voreingestellt.

    // Gibt den Standardmodus an, der beim Schließen ungesendeter Elemente aufgerufen wird.
    public const int olOpen = 0;
    public const int olPrompt = 2;
    public const int olSend = 1;

    // Legt den Befehlsleistentyp fest.
    public const int olDontShow = 0;
    public const int olMenu = 1;
    public const int olMenuAndToolbar = 2;

    // Gibt die Art einer Anlage an.
    public const int olByReference = 4;
    /// <summary>
    /// Same value as the attachment type literal 1 that SendMail passes to Attachments.Add.
    /// </summary>
    public const int olByValue = 1;
    public const int olEmbeddeditem = 5;
    public const int olOLE = 6;

    // Gibt den Verfügbarkeitsstatus an.
    public const int olBusy = 2;
    public const int olFree = 0;
    public const int olOutOfOffice = 3;
    public const int olTentative = 1;

    // Gibt die Wochentage an.
    public const int olFriday = 32;
    public const int olMonday = 2;
    public const int olSaturday = 64;
    public const int olSunday = 1;
    public const int olThursday = 16;
    public const int olTuesday = 4;
    public const int olWednesday = 8;

    // Gibt die Standardordner an.
    public const int olFolderCalendar = 9;
    /// <summary>
    /// GetOutlookContacts passes this to GetDefaultFolder to open the default contacts folder.
    /// </summary>
    public const int olFolderContacts = 10;
    public const int olFolderDeletedItems = 3;
    public const int olFolderDrafts = 16;
    public const int olFolderInbox = 6;
    public const int olFolderJournal = 11;
    public const int olFolderNotes = 12;
    public const int olFolderOutbox = 4;
    public const int olFolderSentMail = 5;
    public const int olFolderTasks = 13;

    // Gibt den Anzeigetyp eines Empfängers an.
    public const int olAgent = 3;
    public const int olDistList = 1;
    public const int olForum = 2;
    public const int olOrganization = 4;
    public const int olPrivateDistList = 5;
    public const int olRemoteUser = 6;
    public const int olUser = 0;

    // Gibt den Editortyp an.
    public const int olEditorHTML = 2;
    public const int olEditorRTF = 3;
    public const int olEditorText = 1;
    public const int olEditorWord = 4;

    // Gibt den Markierungsstatus an.
    public const int olFlagComplete = 1;
    public const int olFlagMarked = 2;
    public const int olNoFlag = 0;

    // Gibt die Anzeigearten für eine Ordneransicht an.
    public const int olFolderDisplayFolderOnly = 1; // Bzw. nur in der Ordnerliste anzeigen.
    public const int olFolderDisplayNoNavigation = 2; // Bzw. Dual: anzeigen ohne Navigation
    public const int olFolderDisplayNormal = 0; // Bzw. normale Anzeige

    // Gibt den Registrierungstyp an.
    public const int olDefaultRegistry = 0;
    public const int olFolderRegistry = 3;
    public const int olOrganizationRegistry = 4;
    public const int olPersonalRegistry = 2;

    // Gibt das Geschlecht des Empfängers an.
    public const int olFemale = 1;
    public const int olMale = 2;
    public const int olUnspecified = 0;


    // Gibt die Bedeutung des Elements für den Empfänger an.
    public const int olImportanceHigh = 2;
    public const int olImportanceLow = 0;
    public const int olImportanceNormal = 1;

    // Gibt den Standardmodus beim Schließen des betreffenden Elements an.
    public const int olDiscard = 1;
    public const int olPromptForSave = 2;
    public const int olSave = 0;

    // Gibt eine der Outlook-Elementtypen an.
    public const int olAppointmentItem = 1;
    public const int olContactItem = 2;
    public const int olDistributionListItem = 7;
    public const int olJournalItem = 4;
    /// <summary>
    /// SendMail passes this to CreateItem to get a new mail item.
    /// </summary>
    public const int olMailItem = 0;
    public const int olNoteItem = 5;
    public const int olPostItem = 6;
    public const int olTaskItem = 3;

    // Gibt den Nachrichtenempfängertyp an.
    public const int olAssociatedContact = 1;
    public const int olBCC = 3;
    public const int olCC = 2;
    public const int olOriginator = 0;
    public const int olTo = 1;

    // Gibt eine der drei Telefonnummern eines Outlook-Kontaktobjekts an.
    public const int olBusiness = 2;
    public const int olHome = 1;
    public const int olNone = 0;
    public const int olOther = 3;

    // Gibt die Art eines Besprechungsteilnehmers an.
    public const int olOptional = 2;
    public const int olOrganizer = 0;
    public const int olRequired = 1;
    public const int olResource = 3;

    // Gibt die Kalendererlebnis-Nachrichtenklasse einer Kalender-Erlebnisnachricht an.
    public const int olMeetingAccepted = 3;
    public const int olMeetingDeclined = 4;
    public const int olMeetingTentative = 2;
    public const int olMeeting = 1;
    public const int olMeetingCanceled = 5;
    public const int olMeetingReceived = 3;
    public const int olNonMeeting = 0;

    // Gibt an, welche Programme Outlook aufrufen um ein Meeting abzuhalten
    public const int olChat = 2;
    public const int olNetMeeting = 0;
    public const int olNetShow = 1;

    // Gibt eine Farbeigenschaft für eine MAPIFolder-eine Ansicht an.
    public const int olBlue = 0;
    public const int olGreen = 1;
    public const int olPink = 2;
    public const int olWhite = 4;
    public const int olYellow = 3;

    // Gibt den Typ eines Outlook-Objekts an.
    public const int olAction = 32;
    public const int olActions = 33;
    public const int olAddressEntries = 21;
    public const int olAddressEntry = 8;
    public const int olAddressList = 7;
    public const int olAddressLists = 20;
    public const int olApplication = 0;
    public const int olAppointment = 26;
    public const int olAttachment = 5;
    public const int olAttachments = 18;
    public const int olContact = 40;
    public const int olDistributionList = 69;
    public const int olDocument = 41;
    public const int olException = 30;
    public const int olExceptions = 29;
    public const int olExplorer = 34;
    public const int olExplorers = 60;
    public const int olFolder = 2;
    public const int olFolders = 15;
    public const int olFormDescription = 37;
    public const int olInspector = 35;
    public const int olInspectors = 61;
    public const int olItems = 16;
    public const int olJournal = 42;
    public const int olLink = 75;
    public const int olLinks = 76;
    public const int olMail = 43;
    public const int olMeetingCancellation = 54;
    public const int olMeetingRequest = 53;
    public const int olMeetingResponseNegative = 55;
    public const int olMeetingResponsePositive = 56;
    public const int olMeetingResponseTentative = 57;
    public const int olNamespace = 1;
    public const int olNote = 44;
    public const int olOutlookBarGroup = 66;
    public const int olOutlookBarGroups = 65;
    public const int olOutlookBarPane = 63;
    public const int olOutlookBarShortcut = 68;
    public const int olOutlookBarShortcuts = 67;
    public const int olOutlookBarStorage = 64;
    public const int olPages = 36;
    public const int olPanes = 62;
    public const int olPost = 45;
    public const int olPropertyPageSite = 70;
    public const int olPropertyPages = 71;
    public const int olRecipient = 4;
    public const int olRecipients = 17;
    public const int olRecurrencePattern = 28;
    public const int olRemote = 47;
    public const int olReport = 46;
    public const int olSelection = 74;
    public const int olSyncObject = 72;
    public const int olSyncObjects = 73;
    public const int olTask = 48;
    public const int olTaskRequest = 49;
    public const int olTaskRequestAccept = 51;
    public const int olTaskRequestDecline = 52;
    public const int olTaskRequestUpdate = 50;
    public const int olUserProperties = 38;
    public const int olUserProperty = 39; 
    

    // Gibt den Ansichtmodus an
    public const int olLargeIcon = 0;
    public const int olSmallIcon = 1;

    public const int olFolderList = 2;

    // Gibt den Bereich an der angezeigt werden soll
    public const int olOutlookBar = 1;
    public const int olPreview = 3;

    // Wenn der Aufruf erfolgt für eines Outlook-Termin-Objekt, gibt diese Eigenschaft
    //  die Art des Elementes an: unklassifiziert, normaler Datensatz, Meister oder Ausnahme.
    public const int olApptException = 3;
    public const int olApptMaster = 1;
    public const int olApptNotRecurring = 0;
    public const int olApptOccurrence = 2;

    // Stellt das Wiederholungsintervall dar.
    public const int olRecursDaily = 0;
    public const int olRecursMonthNth = 3;
    public const int olRecursMonthly = 2;
    public const int olRecursWeekly = 1;
    public const int olRecursYearNth = 6;
    public const int olRecursYearly = 5;

    // Steht eine Kopie oder Löschungskennzeichen angefordert für die Post.
    public const int olMarkedForCopy = 3;
    public const int olMarkedForDelete = 4;
    public const int olMarkedForDownload = 2;
    public const int olRemoteStatusNone = 0;
    public const int olUnMarked = 1;

    // Gibt die Antwort auf ein Meeting.
    public const int olResponseAccepted = 3;
    public const int olResponseDeclined = 4;
    public const int olResponseNone = 0;
    public const int olResponseNotResponded = 5;
    public const int olResponseOrganized = 1;
    public const int olResponseTentative = 2;

    // Gibt den Speichertyp einer Outlook-Element-Datei an.
    public const int olDoc = 4;
    public const int olHTML = 5;
    public const int olMSG = 3;
    public const int olRTF = 1;
    public const int olTXT = 0;
    public const int olTemplate = 2;
    public const int olVCal = 7;
    public const int olVCard = 6;

    // Gibt die Vertraulichkeit des Elementes an
    public const int olConfidential = 3;
    public const int olNormal = 0;
    public const int olPersonal = 1;
    public const int olPrivate = 2;

    // Gibt die Sortier Ordnung in einer Zeilengruppe in aufsteigender oder absteigender Ordnung an.
    public const int olAscending = 1;
    public const int olDescending = 2;
    public const int olSortNone = 0;

    // Gibt die Synchronisationsstatus eines RemoteItem-Objekts.
    public const int olSyncStarted = 1;
    public const int olSyncStopped = 0;

    // Gibt die Delegationsstatus einer Outlook-Aufgabe an.
    public const int olTaskDelegationAccepted = 2;
    public const int olTaskDelegationDeclined = 3;
    public const int olTaskDelegationUnknown = 1;
    public const int olTaskNotDelegated = 0;

    // Gibt die Art der Outlook-Aufgabe.
    public const int olDelegatedTask = 1;
    public const int olNewTask = 0;
    public const int olOwnTask = 2;

    // Gibt die Art einer Aufgabenaktualisierung an.
    public const int olFinalStatus = 3;
    public const int olUpdate = 2;

    // Gibt die Symbolfolge des Elements aus.
    public const int olTaskAccept = 2;
    public const int olTaskAssign = 1;
    public const int olTaskDecline = 3;
    public const int olTaskSimple = 0;

    // Gibt den Status einer Aufgabe.
    public const int olTaskComplete = 2;
    public const int olTaskDeferred = 4;
    public const int olTaskInProgress = 1;
    public const int olTaskNotStarted = 0;
    public const int olTaskWaiting = 3;

    // Gibt den Verfolgungsstatus an.
    public const int olTrackingDelivered = 1;
    public const int olTrackingNone = 0;
    public const int olTrackingNotDelivered = 2;
    public const int olTrackingNotRead = 3;
    public const int olTrackingRead = 6;
    public const int olTrackingRecallFailure = 4;
    public const int olTrackingRecallSuccess = 5;
    public const int olTrackingReplied = 7;

    // Gibt dar der Datentyp für ein benutzerdefiniertes Feld im Outlook
    public const int olCombination = 19;
    public const int olCurrency = 14;
    public const int olDateTime = 5;
    public const int olDuration = 7;
    public const int olFormula = 18;
    public const int olKeywords = 11;
    public const int olNumber = 3;
    public const int olPercent = 12;
    public const int olText = 1;
    public const int olYesNo = 6;

    // Gibt den Anzeigenstatus von einer Outlook-Explorer- oder Inspektor-Objekt an. 
    public const int olMaximized = 0;
    public const int olMinimized = 1;
    public const int olNormalWindow = 2;
  }

  /// <summary>
  /// Wraps one Outlook Application instance and its MAPI namespace, creating mails and appointments
  /// and reading contacts through reflection; the COM objects live in the fields below and are
  /// reused across calls.
  /// </summary>
  public class OutlookTransfer : TransferBase
  {
    /// <summary>
    /// One logger shared by all instances; every helper logs its arguments at debug level, so debug
    /// logging records each property name and value sent to Outlook.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(OutlookTransfer));

    public string FileToSend { get; set; }

    /// <summary>
    /// COM type resolved from the Outlook ProgID; besides creating the Application, it is passed
    /// explicitly to the CallMethod overload used for GetNamespace and CreateItem.
    /// </summary>
    private Type myOutlookInstallation;
    /// <summary>
    /// The late-bound Application object; SendMail and InsertTermin require it to be non-null.
    /// </summary>
    private object myOutlook;
    /// <summary>
    /// MAPI namespace from GetNamespace; a null value makes SendMail and InsertTermin do nothing
    /// and GetOutlookContacts report an error.
    /// </summary>
    private object myOutlookNamespace;
    /// <summary>
    /// Item created by the latest SendMail call; each call overwrites it.
    /// </summary>
    private object myOutlookMail;
    /// <summary>
    /// Default contacts folder opened by the latest GetOutlookContacts call.
    /// </summary>
    private object myOutlookContacts;
    /// <summary>
    /// Appointment created by the latest InsertTermin call; each call overwrites it.
    /// </summary>
    private object myOutlookTermin;
    /// <summary>
    /// Raw Version property string from Outlook; GetVersionName reads it, so it must be set first.
    /// </summary>
    private string myOutlookVersionNumber;
    /// <summary>
    /// Display name chosen by GetVersionName; stays empty when the version string does not match a
    /// known major number.
    /// </summary>
    private string myOutlookVersionName;


    #region public OutlookTransfer()

    /// <summary>
    /// The base constructor sets the TransferBase defaults first; Initialize then clears the
    /// Outlook state. Outlook itself is not started until InitializeOutlookConnection is called.
    /// </summary>
    public OutlookTransfer() : base()
    {
      Initialize();
    }

    #endregion

    #region private void Initialize()

    /// <summary>
    /// Resets every COM reference so that no method sees a stale object; myOutlookNamespace is not
    /// assigned here and keeps its field default of null.
    /// </summary>
    private void Initialize()
    {
      FileToSend = String.Empty;

      myOutlookInstallation = null;
      myOutlook = null;
      myOutlookMail = null;
      myOutlookContacts = null;
      myOutlookTermin = null;

      myOutlookVersionNumber = String.Empty;
      myOutlookVersionName = String.Empty;
    }

    #endregion

    #region public bool InitializeOutlookConnection()

    /// <summary>
    /// Returns true only when the Application object was created and the MAPI namespace fetched. It
    /// returns false with Error and ErrorMessage set if any step throws. It returns false with
    /// Error untouched if the ProgID is not registered.
    /// </summary>
    public bool InitializeOutlookConnection()
    {
      log.Debug(null);

      bool ret = false;

      try
      {
        // Create a Late Binding object for Outlook. Need them to invoke the methods later
        myOutlookInstallation = Type.GetTypeFromProgID("Outlook.Application");

        // GetTypeFromProgID without the throwOnError flag returns null when the ProgID is not
        // registered, instead of throwing.
        if (myOutlookInstallation != null)
        {
          // Poke the Outlook virtual assembly to invoke Outlook.
          // You can also use: Microsoft.Office.Interop.Outlook assembly, if you want a strong binding.
          myOutlook = Activator.CreateInstance(myOutlookInstallation);

          // Activator.CreateInstance starts the COM server or attaches to it.
          if (myOutlook != null)
          {
            // Late binding uses the InvokeMember method common to all of .Net. You have to provide the
            // type of object you're invoking the method on. In this case, its the olApplication class object you created.
            // It also helps to pickup the actual version number of Outlook installed on this system.
            myOutlookVersionNumber = GetProperty(myOutlook, "Version").ToString();
            // Must follow the Version read, because GetVersionName parses myOutlookVersionNumber.
            GetVersionName();

            // Uses the Type overload, so the call dispatches on the ProgID type; the namespace
            // returned here is the entry point to folders such as contacts.
            myOutlookNamespace = CallMethod(myOutlookInstallation, myOutlook, "GetNamespace", "MAPI");
            // Set only after both the Application and the namespace exist, so a true result means
            // the other methods can proceed.
            ret = true;
          }
        }
        else
        {
          // Clears all references so later calls fail their null checks; this branch leaves Error
          // unchanged.
          myOutlookInstallation = null;
          myOutlook = null;
          myOutlookNamespace = null;
          myOutlookMail = null;
          myOutlookContacts = null;
        }
      }
      catch (COMException ex)
      {
        // The three handlers do the same thing; C# requires the specific types to come before
        // Exception. TargetInvocationException is what InvokeMember throws when the COM method
        // itself fails.
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }
      catch (TargetInvocationException ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public bool SendMail(string empfänger, string betreff, string mailText, string file)

    /// <summary>
    /// Builds a mail and opens it in an Outlook window; it does not send it, so the user still has
    /// to press send. Returns true once the window is shown. Returns false without setting Error
    /// when no connection exists. Returns false with Error set when a call throws.
    /// </summary>
    public bool SendMail(string empfänger, string betreff, string mailText, string file)
    {
      log.DebugFormat("empfänger:{0}, betreff:{1}, mailText={2}, file={3}",
                                    empfänger, betreff , mailText, file);

      bool ret = false;

      try
      {
        // Both references come from a successful InitializeOutlookConnection; without them the
        // method returns false silently.
        if (myOutlook != null && myOutlookNamespace != null)
        {
          // CreateItem with olMailItem (0) returns a new, unsaved mail item.
          myOutlookMail = CallMethod(myOutlookInstallation, myOutlook, "CreateItem", OutlookStatics.olMailItem);

          // mailText must not be null, because its Length fixes the attachment position. For
          // example, a 20-character body puts the attachment at position 21. A null body throws,
          // and the generic handler below records the error.
          if (myOutlookMail != null)
          {
            // Position der Anlage hinter dem Mailtext
            int plz = mailText.Length + 1;

            // Dateiname als Anzeigename der Anlage
            string fileName = FileOperations.GetFileFromDirectoryString(file);

            // The recipient string is passed through unchanged, so several addresses must already
            // be joined as Outlook expects.
            SetProperty(myOutlookMail, "To", empfänger);
            SetProperty(myOutlookMail, "Subject", betreff);
            // Body is set as plain text; no HTML body is written.
            SetProperty(myOutlookMail, "Body", mailText);

            // A missing or empty path skips the attachment without error, and the mail is still
            // displayed.
            if (System.IO.File.Exists(file))
            {
              // Attachments is a collection object; Add must be invoked on it, not on the mail.
              object myAttachments = GetProperty(myOutlookMail, "Attachments");

              // Arguments follow Attachments.Add(Source, Type, Position, DisplayName): the 1
              // matches OutlookStatics.olByValue, plz places the attachment after the body text,
              // and fileName is the label shown.
              myAttachments.GetType().InvokeMember("Add",
                                                   BindingFlags.Instance | BindingFlags.Public |
                                                   BindingFlags.InvokeMethod, null, myAttachments,
              new object[] { file, 1, plz, fileName });
            }

            // Display opens the item window and returns; the user sends, edits or discards the
            // mail there.
            myOutlookMail.GetType().InvokeMember("Display", BindingFlags.Instance | BindingFlags.Public |
                                                BindingFlags.InvokeMethod,
                                                null, myOutlookMail, null);
            ret = true;
          }
        }
      }
      catch (COMException ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }
      catch (TargetInvocationException ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public DataTable GetOutlookContacts()

    /// <summary>
    /// Opens the default contacts folder and walks its items by index. It clears Error first, and
    /// sets Error with the FILE_NOT_FOUND resource text when there is no namespace. It has no
    /// exception handler, so COM or reflection errors reach the caller.
    /// </summary>
    public DataTable GetOutlookContacts()
    {
      log.Debug(null);

      DataTable dt = new DataTable("Contacts");

      Error = false;
      ErrorMessage = String.Empty;

      if (myOutlookNamespace != null)
      {
        // GetDefaultFolder with olFolderContacts (10) returns the default contacts folder of the
        // current profile.
        myOutlookContacts = CallMethod(myOutlookNamespace, "GetDefaultFolder", OutlookStatics.olFolderContacts);

        if (myOutlookContacts != null)
        {
          // GetProperty resolves the dotted path in two steps, first Items and then Count. The
          // unboxing cast requires Count to come back as an Int32.
          int count = (Int32)GetProperty(myOutlookContacts, "Items.Count");

          // Outlook collections are 1-based, so the loop runs from 1 to Count inclusive; an empty
          // folder skips it.
          for (int i = 1; i <= count; i++)
          {
            // Passes i as the index of the parameterised Items property, returning the i-th item.
            // This overload shows a message box if the lookup fails.
            object contactItem = GetProperty(myOutlookContacts, "Items", i);

            if (contactItem != null)
            {
              // Calling ToString on a property that returns null throws, and with no handler here
              // that exception leaves the method.
              string lastName = GetProperty(contactItem, "LastName").ToString();
              string firstName = GetProperty(contactItem, "FirstName").ToString();
              string email = GetProperty(contactItem, "Email1Address").ToString();
              string customerID = GetProperty(contactItem, "CustomerID").ToString();
              string telNumber = GetProperty(contactItem, "PrimaryTelephoneNumber").ToString();
              string street = GetProperty(contactItem, "MailingAddressStreet").ToString();
              string city = GetProperty(contactItem, "MailingAddressCity").ToString();
              string state = GetProperty(contactItem, "MailingAddressState").ToString();
            }
          }
        }
      }
      else
      {
        // Reached only when InitializeOutlookConnection has not produced a namespace.
        Error = true;
        ErrorMessage = Properties.Resources.FILE_NOT_FOUND;
      }

      return dt;
    }

    #endregion

    #region public void InsertTermin(string betreff, string ort, DateTime beginn, DateTime ende, string text, bool bearbeiten)

    /// <summary>
    /// Creates an appointment from the given subject, location, start, end and body. When
    /// bearbeiten is true it opens the appointment for the user to edit. Otherwise it saves it
    /// straight into the calendar. Error is cleared on entry, but a missing connection leaves it
    /// false and does nothing. Exceptions from Outlook are not caught here.
    /// </summary>
    public void InsertTermin(string betreff, string ort, DateTime beginn, DateTime ende,
                                              string text, bool bearbeiten)
    {
      log.DebugFormat("betreff:{0}, ort:{1}, beginn:{2}, ende:{3}, text:{4}, bearbeiten:{5}",
                       betreff, ort, beginn, ende, text, bearbeiten);

      Error = false;
      ErrorMessage = String.Empty;

      if (myOutlook != null && myOutlookNamespace != null)
      {
        // CreateItem with olAppointmentItem (1) returns a new appointment item.
        myOutlookTermin = CallMethod(myOutlookInstallation, myOutlook, "CreateItem", OutlookStatics.olAppointmentItem);

        if (myOutlookTermin != null)
        {
          // DateTime values are passed as they are and marshalled to COM dates by the runtime.
          SetProperty(myOutlookTermin, "Start", beginn);
          SetProperty(myOutlookTermin, "End", ende);
          SetProperty(myOutlookTermin, "Subject", betreff);
          SetProperty(myOutlookTermin, "Location", ort);
          SetProperty(myOutlookTermin, "Body", text);

          // true: Display shows the item unsaved, so the user decides whether to keep it; false:
          // Save stores it without showing anything.
          if (bearbeiten)
            myOutlookTermin.GetType().InvokeMember("Display", BindingFlags.Instance | BindingFlags.Public |
                                                 BindingFlags.InvokeMethod,
                                                 null, myOutlookTermin, null);
          else
            CallMethod(myOutlookTermin, "Save");
        }
      }
    }

    #endregion

    #region private void SetProperty(object obj, string property, object value)

    /// <summary>
    /// Setting a property through obj.GetType() on a COM object dispatches by name at run time. A
    /// misspelt property name, or a value Outlook rejects, throws to the caller.
    /// </summary>
    private void SetProperty(object obj, string property, object value)
    {
      log.DebugFormat("obj:{0}, property:{1}, value:{2}", obj, property, value);

      obj.GetType().InvokeMember(property, BindingFlags.Instance | BindingFlags.Public |
                                 BindingFlags.SetProperty,
                                 null, obj, new object[] { value });
    }

    #endregion

    #region private object GetProperty(object obj, string property ...)

    /// <summary>
    /// A dotted path is split and resolved one step at a time. For example, "Items.Count" becomes
    /// GetProperty(obj, "Items") and then GetProperty(items, "Count"). RemoveEmptyEntries makes
    /// "Items..Count" behave the same way.
    /// </summary>
    private object GetProperty(object obj, string property)
    {
      log.DebugFormat("obj:{0}, property:{1}", obj, property);

      string methodName = "";
      object ret = obj;

      // Wenn property aus mehreren Elementen besteht getrennt durch ".", dann einzelne Elemente trennen
      // und einzeln abholen
      if (property.Contains("."))
      {
        string[] subProperties = property.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string subProperty in subProperties)
          ret = GetProperty(ret, subProperty);
      }
      else
      {
        methodName = property;

        ret = obj.GetType().InvokeMember(methodName, BindingFlags.GetProperty, null, obj, null);
      }

      return ret;
    }

    /// <summary>
    /// Reads a parameterised property, such as Items with an index. OptionalParamBinding lets the
    /// COM member accept the single argument when it declares further optional ones.
    /// </summary>
    private object GetProperty(object obj, string property, object value)
    {
      log.DebugFormat("obj:{0}, property:{1}, value:{2}", obj, property, value);

      object[] args = new object[] { value };

      // A failure is logged and shown in a message box, with the inner exception's message
      // appended when there is one; that inner message carries the COM error text.
      try
      {
        obj.GetType().InvokeMember(property, BindingFlags.GetProperty | BindingFlags.OptionalParamBinding,
                                  null, obj, args);
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message.ToString() + Environment.NewLine +
                        (ex.InnerException != null ? ex.InnerException.Message.ToString() : String.Empty));
      }

      // The returned value is the one fetched with args, for example the third contact when value
      // is 3.
      return obj.GetType().InvokeMember(property, BindingFlags.GetProperty | BindingFlags.OptionalParamBinding,
                                  null, obj, args);
    }

    /// <summary>
    /// Two-argument form of the parameterised lookup. It has no OptionalParamBinding and no message
    /// box, so errors go straight to the caller.
    /// </summary>
    private object GetProperty(object obj, string property, object value1, object value2)
    {
      log.DebugFormat("obj:{0}, property:{1}, value1:{2}, value2:{3}", obj, property, value1, value2);

      object[] args = new object[] { value1, value2 };

      return obj.GetType().InvokeMember(property, BindingFlags.GetProperty,
                                  null, obj, args);
    }
    #endregion

    #region private object CallMethod(object obj, string methode ...)

    /// <summary>
    /// Calls a method with no arguments, as InsertTermin does for Save; the COM method's return
    /// value is passed back, or null for void methods.
    /// </summary>
    private object CallMethod(object obj, string methode)
    {
      log.DebugFormat("obj:{0}, methode:{1}", obj, methode);

      return obj.GetType().InvokeMember(methode,
                                        BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.InvokeMethod,
                                        null, obj, null);
    }

    /// <summary>
    /// Wraps the single parameter in an array; GetOutlookContacts uses it for GetDefaultFolder.
    /// </summary>
    private object CallMethod(object obj, string methode, object parameter)
    {
      log.DebugFormat("obj:{0}, methode:{1}, parameter:{2}", obj, methode, parameter);

      return obj.GetType().InvokeMember(methode,
                                        BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.InvokeMethod,
                                        null, obj, new Object[] { parameter });
    }

    /// <summary>
    /// The caller supplies the argument array directly; the log shows the arguments comma-joined,
    /// or "null" when the array is null, which InvokeMember treats as no arguments.
    /// </summary>
    private object CallMethod(object obj, string methode, object[] parameter)
    {
      log.DebugFormat("obj:{0}, methode:{1}, parameter:[{2}]",
                      obj, methode,
                      parameter == null ? "null" : string.Join(",", parameter));

      return obj.GetType().InvokeMember(methode,
                                        BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.InvokeMethod,
                                        null, obj, parameter);
    }

    /// <summary>
    /// Dispatches on the given Type instead of obj.GetType(). Here that type is the ProgID type
    /// from InitializeOutlookConnection, used for GetNamespace and CreateItem on the Application.
    /// </summary>
    private object CallMethod(Type objType, object obj, string methode, object parameter)
    {
      log.DebugFormat("objType:{0}, obj:{1}, methode:{2}, parameter:{3}", objType, obj, methode, parameter);

      return objType.InvokeMember(methode,
                                        BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.InvokeMethod,
                                        null, obj, new object[] { parameter });
    }

    #endregion

    #region private void GetVersionName()

    /// <summary>
    /// Chooses a display name from the major part of the version string. For example, "12.0" splits
    /// into ["12", "0"], and "12" picks its branch. Any major number not listed leaves the name as
    /// it was, which is empty after Initialize.
    /// </summary>
    private void GetVersionName()
    {
      log.Debug(null);

      string[] objVersion;
      string strVersion;

      strVersion = myOutlookVersionNumber;

      // A string with no dot, such as "12", and a lone "." are both rejected here, so the name
      // stays unset.
      if (strVersion.Contains(".") && strVersion.Length > 1)
      {
        objVersion = strVersion.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

        // Guards input made only of dots: ".." passes the check above but splits to an empty
        // array.
        if (objVersion.Length > 0)
        {
          if (objVersion[0] == "13")
          {
            myOutlookVersionName = "Microsoft Office Outlook 2010";
          }
          else if (objVersion[0] == "12")
          {
            myOutlookVersionName = "Microsoft Office Outlook 2007";
          }
          else if (objVersion[0] == "11")
          {
            myOutlookVersionName = "Microsoft Office Outlook 2003";
          }
          else if (objVersion[0] == "10")
          {
            myOutlookVersionName = "Microsoft Office Outlook 2002";
          }
          else if (objVersion[0] == "9")
          {
            myOutlookVersionName = "Microsoft Office Outlook 2000";
          }
          else if (objVersion[0] == "8")
          {
            myOutlookVersionName = "Microsoft Office Outlook 97";
          }
          else if (objVersion[0] == "7")
          {
            myOutlookVersionName = "Microsoft Office Outlook 95";
          }
        }
      }
    }

    #endregion
  }
}
