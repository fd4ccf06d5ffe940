/*
 * Holds the editable values of one SecutestS5Param for the details control and writes each change
 * straight into that object. InitWithObjekt keeps the object as org, snapshots its values, then
 * loads them through the property setters. Each setter stores the value, copies it to org, raises
 * PropertyChanged and calls DelegateSetModus(true) on the owning control. Because org changes on
 * every edit, Reset restores the snapshot rather than reading org. The owning control must be set
 * before InitWithObjekt, and InitWithObjekt must run before any setter other than Si.
 */
namespace QuariRo.ETC
{
    using System;
    using System.Windows.Controls;

    using Microsoft.Practices.Prism.ViewModel;
    using QuariRo.Dataobjects;

    public class UC_Details_SecutestS5Param_ViewModel : NotificationObject
    {
         public UC_Details_SecutestS5Param UC_Details_SecutestS5Param { get; set; }

         /// <summary>
         /// The object being edited; every setter except Si assumes it is not null.
         /// </summary>
         SecutestS5Param org;
         /// <summary>
         /// InitWithObjekt takes this snapshot in the order ParamType, Text, Value, Value_str,
         /// Unit, Index, Precision, and Reset reads it back by the same indexes 0 to 6, so both
         /// lists must change together.
         /// </summary>
         string[] orgValues;
         /// <summary>
         /// Si is an int, so it is kept apart from the string snapshot.
         /// </summary>
         int orgSi;

         string paramType;
         public string ParamType
         {
             get { return paramType; }
             set
             {
                 paramType = value;
                 org.ParamType = value;
                 RaisePropertyChanged(() => ParamType);

                 // Marks the object as changed. This also fires for each field InitWithObjekt
                 // loads, which is why that method ends by passing false.
                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus (true);
                 }
             }
         }

         string text;
         public string Text
         {
             get { return text; }
             set
             {
                 // The next line sets Text through an Objekt cast, so the Objekt member is the one
                 // assigned even if SecutestS5Param declares its own Text.
                 text = value;
                 ((Objekt)org).Text = value;
                 RaisePropertyChanged(() => Text);

                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus (true);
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
                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus(true);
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

                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus(true);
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

                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus(true);
                 }
             }
         }

         string index;
         public string Index
         {
             get { return index; }
             set
             {
                 index = value;
                 org.Index = value;
                 RaisePropertyChanged(() => Index);

                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus(true);
                 }
             }
         }


         int si;
         public int Si
         {
             get { return si; }
             set
             {
                 si = value;
                 // Unlike the other setters, Si checks org and the owning control for null, so it
                 // can be set before InitWithObjekt without throwing.
                 if (org != null)
                     org.Si = value;
                 RaisePropertyChanged(() => Si);
                 if (UC_Details_SecutestS5Param != null && UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus(true);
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

                 if (UC_Details_SecutestS5Param.DelegateSetModus != null)
                 {
                     UC_Details_SecutestS5Param.DelegateSetModus (true);
                 }
             }
         }

         public void InitWithObjekt(SecutestS5Param secutestS5Param)
         {
             org = secutestS5Param;
             orgValues = new[] { secutestS5Param.ParamType, ((Objekt)secutestS5Param).Text, secutestS5Param.Value, secutestS5Param.Value_str, secutestS5Param.Unit, secutestS5Param.Index, secutestS5Param.Precision };
             orgSi = secutestS5Param.Si;
             // Each assignment goes through its setter, writing the same value back into org and
             // calling DelegateSetModus(true) once per field, eight times in all.
             ParamType = secutestS5Param.ParamType;
             Text = ((Objekt)secutestS5Param).Text;
             Value =  secutestS5Param.Value;
             ValueStr = secutestS5Param.Value_str;
             Unit = secutestS5Param.Unit;
             Index = secutestS5Param.Index;
             Si = secutestS5Param.Si;
             Precision = secutestS5Param.Precision;

             // Passing false after the loads clears the changed state that the setters just
             // raised.
             if (UC_Details_SecutestS5Param.DelegateSetModus != null)
             {
                 UC_Details_SecutestS5Param.DelegateSetModus(false);
             }
         }
         
         /// <summary>
         /// Reassigns every property from the values InitWithObjekt loaded, since org already holds
         /// the edits, and then marks the object as unchanged.
         /// </summary>
         public void Reset()
         {
             // orgValues is null until InitWithObjekt has run, so calling Reset before that throws
             // NullReferenceException.
             ParamType = orgValues[0];
             Text = orgValues[1];
             Value = orgValues[2];
             ValueStr = orgValues[3];
             Unit = orgValues[4];
             Index = orgValues[5];
             // Si comes from orgSi, not from the array; leaving this line out would keep an edited
             // Si in place.
             Si = orgSi;
             Precision = orgValues[6];

             if (UC_Details_SecutestS5Param.DelegateSetModus != null)
             {
                 UC_Details_SecutestS5Param.DelegateSetModus(false);
             }
         }
    }
}
