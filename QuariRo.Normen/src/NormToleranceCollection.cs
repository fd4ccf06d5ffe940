/*
 * Loads every norm and its tolerance limits from the user's normen.xml, copying the file shipped
 * in the application folder on first use, and writes the collection back through Save. Loading
 * runs in two passes: tolerances are attached to each Norm by name, then each gets a localized
 * display name from its MeasureMode. Save stores only the raw fields, so display names are rebuilt
 * on every load.
 */
namespace QuariRo.Normen
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.IO;
  using System.Linq;
  using System.Xml.Linq;
  using Contracts.Normen;
  using Contracts.Values;
  using QuariRo.Normen.Properties;
  using Utilities.Statics;
  using Values;

  public class NormToleranceCollection : ObservableCollection<INormToleranceValues>
  {
    public NormToleranceCollection()
    {
      string normFileName = Path.Combine(Paths.NormenPath, "normen.xml");
      // The shipped file is copied only when no user copy exists, so later changes to the shipped
      // file are not picked up.
      if(!File.Exists(normFileName))
      {
        File.Copy(AppDomain.CurrentDomain.BaseDirectory + "\\Normen\\normen.xml", normFileName);
      }

      var xmlNorms = XDocument.Load(normFileName);

      // Every Norm element needs a Name attribute; if one is missing, .Value throws a
      // NullReferenceException and the whole load fails.
      var norms = xmlNorms.Descendants("Norm").Select(norm => 
                      new Norm(norm.Attribute("Name").Value)).ToList();
       
      foreach(var normItem in norms) {

        // Tolerances are matched by name, not by element. If two Norm elements share a name, each
        // resulting Norm gets the tolerances of both: two "A" elements with 3 and 2 tolerances
        // give two Norms with 5 each.
        var tolerances = from tol in xmlNorms.Descendants("Norm").Where(n => n.Attribute("Name").Value == normItem.Name).Descendants("Tolerance")
        select new ToleranceValue {
          // The type is stored as an integer, as Save writes it. Non-numeric text makes Convert
          // throw, and any integer is cast even when no enum member matches.
          ToleranceType = (EnumToleranceType)Convert.ToInt32(tol.Attribute("ToleranceType").Value),
          Limit = new MeasureValue(tol.Attribute("Value").Value),
          MeasureType = tol.Attribute("MeasureType").Value,
          MeasureMode = tol.Attribute("MeasureMode").Value,
          MeasurementCategory = tol.Attribute("MeasurementCategory").Value
        };

        normItem.Tolerances.AddRange(tolerances);
      }

      foreach (var norm in norms) {
          foreach (var value in norm.Tolerances)
          {
            switch (value.MeasureMode)
            {
              case "Alternative":
                value.MeasureModeDisplayName = Resources.Alternative;
                break;
              case "Difference":
                value.MeasureModeDisplayName = Resources.Difference;
                break;
              case "Direct":
                value.MeasureModeDisplayName = Resources.Direct;
                break;
              case "Fix":
                value.MeasureModeDisplayName = Resources.Fix;
                break;
              case "PC1":
                value.MeasureModeDisplayName = Resources.PC1;
                break;
              case "PC2":
                value.MeasureModeDisplayName = Resources.PC2;
                break;
              case "Socket":
                value.MeasureModeDisplayName = Resources.Socket;
                break;
              // Unknown modes get an empty display name, not the raw mode text.
              default:
                value.MeasureModeDisplayName = string.Empty;
                break;
            }
          }
      }

      this.AddRange(norms);
    }

     public void Save()
        {
          var xml = new XDocument(
                      new XDeclaration("1.0", "utf-8", "yes"),
                      new XElement("Normen",
                      from norm in this
                      select new XElement("Norm", new XAttribute("Name", norm.Name),
                        from tolerance in norm.Tolerances
                        select new XElement("Tolerance",
                          new XAttribute("ToleranceType", (int)tolerance.ToleranceType),
                          new XAttribute("MeasureType", tolerance.MeasureType),
                          new XAttribute("MeasureMode", tolerance.MeasureMode),
                          new XAttribute("MeasurementCategory", tolerance.MeasurementCategory),
                          new XAttribute("Value", tolerance.Limit.DeviceValue))
                          )));

          // Overwrites the file the constructor loads; Value comes from Limit.DeviceValue and is
          // fed back into MeasureValue on the next load.
          xml.Save(Path.Combine(Paths.NormenPath, "normen.xml"));
        }
  }

  

}
