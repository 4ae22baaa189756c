/*
 * Entity for an outbox row in table meldero_outbox_message, holding an event's type, id, time and
 * data as a string.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace MeldeRo.Core.Entities.Outbox;

[Table("meldero_outbox_message")]
public class OutboxMessage
{
    public int Id { get; set; }
    public string EventType { get; set; }
    public Guid EventId { get; set; }
    public DateTime OccurredOn { get; set; }
    public string Data { get; set; } = "";
}
