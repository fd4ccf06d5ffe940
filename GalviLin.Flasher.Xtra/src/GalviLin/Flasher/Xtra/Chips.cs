/*
 * Builds this flasher's chip list in two ways. Chips.ReadXml deserializes consecutive chip
 * elements from a serialized document. Flasher instead reads the device's info "name" value and,
 * when it marks a PFL configuration, parses the rest of that string as XML and makes one chip per
 * chip element. Flasher creates the list on the first Chips access and keeps it for later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Xml.Serialization;

using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Device.Data;
using QuariRo.Contracts.Device.Enums;
using QuariRo.Contracts.Request;
using QuariRo.Extentions;

using CYTETIA.Extentions;

namespace GalviLin.Flasher.Xtra
{
    public class Chips : CYTETIA.Device.Flasher.Chips
    {
        public Chips( IDevice device ) : base( device )
        {
        }
        protected Chips() : base() // for deserialisation
        {
        }

        public override void ReadXml( XmlReader reader )
        {
            // Any existing entries are discarded, so reading replaces the list rather than
            // appending to it.
            Clear();
            if ( !reader.IsStartElement( _xmlElement ) )
            {   return;
            }
            do
            {
                var types = new Type[1];
                types[0] = typeof( Chip );
                // Each Deserialize call consumes one whole element, so the loop ends at the first
                // sibling that is not a chip element.
                var chip = (Chip)new XmlSerializer( types[0] ).Deserialize( reader );
                if ( chip != null ) { Add( chip ); }
            } while ( reader.IsStartElement( _xmlElement ) );
        }
    }

    public class Flasher : CYTETIA.Device.Flasher.Flasher
    {
        public Flasher( IDevice device )
        {
            // A null device is rejected here, because GetChips and every chip it creates depend on
            // it.
            if ( device is null )
            {   throw new ArgumentNullException();
            }
            _device = device;

            _name = _Name();
        }

        public override IChips Chips
        {
            get
            {
                // The device info is queried only once; later calls return the cached list even if
                // the device name changes.
                return _chips ?? ( _chips = GetChips() );
            }
        }
        private String _Name()
        {
            return "GM-Flasher";
        }

        protected override IChips GetChips()
        {
            Chips result = null;

            var deviceInfo = _device.GetDeviceInfo();
            var name = deviceInfo.GetValue<String>( "name" );
            // A device with no name gets an empty list without setParent being called.
            if( name == null )
            {   return new Chips( _device );
            }

            if ( name.Contains( "PFL" ))
            {
                // The first 20 characters are dropped (13 for the prefix literal plus 7 for
                // ".config"), and the rest must be well-formed XML, or Parse throws.
                name = name.Substring( "TNN11179_PFL_".Length + ".config".Length );

                var chipsX = XDocument.Parse( name);

                var chips  = chipsX.Root.Descendants( _xmlElement )
                                .Select( element => CreateChip( element ) ).ToList();

                result = new Chips( _device );

                result.AddRange( chips );
            }
            else
            {   result = new Chips( _device );
            }

            // Both the PFL path and the empty fallback link the list to the device.
            result.setParent( _device );
            return result;
        }

        private Chip CreateChip( XElement x )
        {
            // A missing name or index child throws, and the explicit int conversion throws if the
            // index text is not an integer.
            return new Chip( _device,
                x.Element( _xmlName).Value,
                (int)x.Element( _xmlIndex) );
        }
    }
}
