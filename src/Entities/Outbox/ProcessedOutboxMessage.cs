/*
 * Entity for an outbox message once processed, adding ProcessedAt to the OutboxMessage properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace MeldeRo.Core.Entities.Outbox;

[Table("meldero_outbox_message_processed")]
public class ProcessedOutboxMessage : OutboxMessage
{
    public DateTime ProcessedAt { get; set; }
}

public class ProcessedOutboxMessageEntityTypeConfiguration : IEntityTypeConfiguration<ProcessedOutboxMessage>
{
    public void Configure(EntityTypeBuilder<ProcessedOutboxMessage> builder)
    {
        // The table name set here matches the Table attribute above, so the attribute and this
        // configuration name the same table.
        builder.ToTable("meldero_outbox_message_processed");
    }
}
