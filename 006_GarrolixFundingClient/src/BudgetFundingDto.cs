/*
 * Builds a JSON body for one budget funding entry. It holds an appointment's rate, FTE, date
 * range, pay basis and notes, plus a list of BudgetFundingLineDto lines. The explicit
 * IUtf8JsonSerializable.Write emits each scalar only when Optional.IsDefined reports it set, then
 * writes Lines as a JSON array through WriteObjectValue. Id is read-only: it can be filled only
 * through the internal constructor, and Write never puts it in the object.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    public class BudgetFundingDto : IUtf8JsonSerializable
    {
        /// <summary>
        /// Lines starts as a ChangeTrackingList rather than null, so callers can Add lines straight
        /// away. Optional.IsCollectionDefined then decides whether the list is written.
        /// </summary>
        public BudgetFundingDto()
        {
            Lines = new ChangeTrackingList<BudgetFundingLineDto>();
        }

        /// <summary>
        /// Stores every argument as given, including the lines list reference itself, with no copy
        /// and no null checks.
        /// </summary>
        internal BudgetFundingDto(Guid? id, Guid? appointmentId, double? rate, double? fte, DateTimeOffset? effectiveDate, DateTimeOffset? endDate, Guid? payBasisId, string notes, IList<BudgetFundingLineDto> lines)
        {
            Id = id;
            AppointmentId = appointmentId;
            Rate = rate;
            Fte = fte;
            EffectiveDate = effectiveDate;
            EndDate = endDate;
            PayBasisId = payBasisId;
            Notes = notes;
            Lines = lines;
        }

        /// <summary>
        /// Id has no setter and Write never emits it, so an id set here never reaches the JSON
        /// body.
        /// </summary>
        public Guid? Id { get; }
        public Guid? AppointmentId { get; set; }
        public double? Rate { get; set; }
        public double? Fte { get; set; }
        public DateTimeOffset? EffectiveDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public Guid? PayBasisId { get; set; }
        public string Notes { get; set; }
        public IList<BudgetFundingLineDto> Lines { get; set; }
        /// <summary>
        /// The object starts at appointmentId. The rest follow in a fixed order: rate, fte,
        /// effectiveDate, endDate, payBasisId, notes, and lines last.
        /// </summary>
        void IUtf8JsonSerializable.Write(Utf8JsonWriter writer)
        {
            writer.WriteStartObject();
            if (Optional.IsDefined(AppointmentId))
            {
                writer.WritePropertyName("appointmentId");
                writer.WriteStringValue(AppointmentId.Value);
            }
            if (Optional.IsDefined(Rate))
            {
                if (Rate != null)
                {
                    writer.WritePropertyName("rate");
                    writer.WriteNumberValue(Rate.Value);
                }
                else
                {
                    writer.WriteNull("rate");
                }
            }
            if (Optional.IsDefined(Fte))
            {
                if (Fte != null)
                {
                    writer.WritePropertyName("fte");
                    writer.WriteNumberValue(Fte.Value);
                }
                else
                {
                    writer.WriteNull("fte");
                }
            }
            if (Optional.IsDefined(EffectiveDate))
            {
                writer.WritePropertyName("effectiveDate");
                // effectiveDate and endDate both use the "D" format string, the same one the other
                // DTOs in this namespace use for their dates.
                writer.WriteStringValue(EffectiveDate.Value, "D");
            }
            if (Optional.IsDefined(EndDate))
            {
                if (EndDate != null)
                {
                    writer.WritePropertyName("endDate");
                    writer.WriteStringValue(EndDate.Value, "D");
                }
                else
                {
                    writer.WriteNull("endDate");
                }
            }
            if (Optional.IsDefined(PayBasisId))
            {
                writer.WritePropertyName("payBasisId");
                writer.WriteStringValue(PayBasisId.Value);
            }
            if (Optional.IsDefined(Notes))
            {
                if (Notes != null)
                {
                    writer.WritePropertyName("notes");
                    writer.WriteStringValue(Notes);
                }
                else
                {
                    writer.WriteNull("notes");
                }
            }
            // The list is tested with IsCollectionDefined, not IsDefined like the scalar
            // properties.
            if (Optional.IsCollectionDefined(Lines))
            {
                if (Lines != null)
                {
                    writer.WritePropertyName("lines");
                    writer.WriteStartArray();
                    // Lines are written in list order. Each item goes to WriteObjectValue, so each
                    // element needs a form that WriteObjectValue can serialize.
                    // BudgetFundingLineDto provides this through its own
                    // IUtf8JsonSerializable.Write.
                    foreach (var item in Lines)
                    {
                        writer.WriteObjectValue(item);
                    }
                    writer.WriteEndArray();
                }
                else
                {
                    writer.WriteNull("lines");
                }
            }
            writer.WriteEndObject();
        }
    }
}
