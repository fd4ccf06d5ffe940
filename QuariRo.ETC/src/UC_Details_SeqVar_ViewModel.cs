/*
 * Holds the editable values of one SeqVar for its details control, writing every change straight
 * into that object. InitWithObjekt keeps the object as org, snapshots its seven values and loads
 * them through the setters. Each setter copies the value to org, raises PropertyChanged and calls
 * DelegateSetModus(true) on the owning control. Reset restores the snapshot, and SetObjekt copies
 * the current values onto any SeqVar it is given. The owning control must be set and
 * InitWithObjekt must run before any setter, since none of the setters checks for null.
 */
namespace QuariRo.ETC
{
    using System.Windows.Controls;

    using Microsoft.Practices.Prism.ViewModel;
    using QuariRo.Dataobjects;

    public class UC_Details_SeqVar_ViewModel : NotificationObject
    {
         public UC_Details_SeqVar UC_Details_SeqVar { get; set; }

         SeqVar org;
         /// <summary>
         /// Holds the snapshot in the order Name, Value, Value_str, Unit, Si, Precision,
         /// SeqVarType, and Reset reads indexes 0 to 6 in that same order. Si is a string here, so
         /// unlike in the SecutestS5Param view model it fits in the array.
         /// </summary>
         string[] orgValues;
  
         string name;
         public string Name
         {
             get { return name; }
             set
             {
                 name = value;
                 org.Name = value;
                 RaisePropertyChanged(() => Name);

                 // Signals an edit. During InitWithObjekt this fires once for each field, before
                 // the closing call with false.
                 if(UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);                     
                 }
             }
         }

         string value;
         public string Value
         {
             get { return value; }
             set
             {
                 this.value = value;
                 org.Value = value;
                 RaisePropertyChanged(() => Value);
                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }


         string valueStr;
         public string ValueStr
         {
             get { return valueStr; }
             set
             {
                 valueStr = value;
                 org.Value_str = value;
                 RaisePropertyChanged(() => ValueStr);

                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }

         string unit;
         public string Unit
         {
             get { return unit; }
             set
             {
                 unit = value;
                 org.Unit = value;
                 RaisePropertyChanged(() => Unit);

                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }

        
         string si;
         public string Si
         {
             get { return si; }
             set
             {
                 si = value;
                 org.Si = value;
                 RaisePropertyChanged(() => Si);

                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }

         string precision;
         public string Precision
         {
             get { return precision; }
             set
             {
                 precision = value;
                 org.Precision = value;
                 RaisePropertyChanged(() => Precision);

                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }

         string seqVarType;
         public string SeqVarType
         {
             get { return seqVarType; }
             set
             {
                 seqVarType = value;
                 org.SeqVarType = value;
                 RaisePropertyChanged(() => SeqVarType);

                 if (UC_Details_SeqVar.DelegateSetModus != null)
                 {
                     UC_Details_SeqVar.DelegateSetModus(true);
                 }
             }
         }



         public void InitWithObjekt(SeqVar seqVar)
         {
             org = seqVar;
             // The snapshot is taken before the setters run, so it holds the object's values as
             // they were when loaded.
             orgValues = new[] { seqVar.Name, seqVar.Value, seqVar.Value_str, seqVar.Unit, seqVar.Si, seqVar.Precision, seqVar.SeqVarType };
             Name = seqVar.Name;
             Value =  seqVar.Value;
             ValueStr = seqVar.Value_str;
             Unit = seqVar.Unit;
             Si = seqVar.Si;
             Precision = seqVar.Precision;
             SeqVarType = seqVar.SeqVarType;

             // This call with false follows seven setter calls that each passed true, and it
             // leaves the control marked as unchanged.
             if (UC_Details_SeqVar.DelegateSetModus != null)
             {
                 UC_Details_SeqVar.DelegateSetModus(false);
             }
         }

         /// <summary>
         /// Copies the seven current values onto seqVar without raising notifications or calling
         /// DelegateSetModus. When passed org, it rewrites values that the setters have already
         /// stored there.
         /// </summary>
         public void SetObjekt(SeqVar seqVar)
         {
             seqVar.Name = Name;
             seqVar.Value = Value;
             seqVar.Value_str = ValueStr;
             seqVar.Unit = Unit;
             seqVar.Si = Si;
             seqVar.Precision = Precision;
             seqVar.SeqVarType = SeqVarType;
         }

         /// <summary>
         /// Reassigns every field from the values InitWithObjekt loaded, since org already holds
         /// the edits, and then marks the object as unchanged.
         /// </summary>
         public void Reset()
         {
             // Each assignment passes through its setter, so both org and the bound controls
             // receive the snapshot value.
             Name = orgValues[0];
             Value = orgValues[1];
             ValueStr = orgValues[2];
             Unit = orgValues[3];
             Si = orgValues[4];
             Precision = orgValues[5];
             SeqVarType = orgValues[6];

             if (UC_Details_SeqVar.DelegateSetModus != null)
             {
                 UC_Details_SeqVar.DelegateSetModus(false);
             }
         }
    }
}
