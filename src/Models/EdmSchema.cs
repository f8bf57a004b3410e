using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using Telmevan.QuareDex.Models;

[assembly: EdmSchema()]
[assembly: EdmRelationship("Telmevan.QuareDex.Models", "fk_bpm_bkg", "g2_ticket_bookings", RelationshipMultiplicity.One, typeof(g2_ticket_bookings), "g2_booking_payments", RelationshipMultiplicity.ZeroOrOne, typeof(g2_booking_payments), true)]
[assembly: EdmRelationship("Telmevan.QuareDex.Models", "fk_ref_bkg", "g2_ticket_bookings", RelationshipMultiplicity.ZeroOrOne, typeof(g2_ticket_bookings), "G2_Refunds", RelationshipMultiplicity.Many, typeof(G2_Refunds))]
[assembly: EdmRelationship("Telmevan.QuareDex.Models", "fk_tkt_bkg", "g2_ticket_bookings", RelationshipMultiplicity.One, typeof(g2_ticket_bookings), "g2_tickets", RelationshipMultiplicity.Many, typeof(g2_tickets), true)]
