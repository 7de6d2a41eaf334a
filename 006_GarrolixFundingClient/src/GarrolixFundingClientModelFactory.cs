#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using Azure.Core;

namespace Garrolix.Funding.Client
{
    /// <summary> Model factory for models. </summary>
    public static class GarrolixFundingClientModelFactory
    {
        /// <summary> Initializes a new instance of BudgetFundingDto. </summary>
        /// <param name="id"> .</param>
        /// <param name="appointmentId"> .</param>
        /// <param name="rate"> .</param>
        /// <param name="fte"> .</param>
        /// <param name="effectiveDate"> .</param>
        /// <param name="endDate"> .</param>
        /// <param name="payBasisId"> .</param>
        /// <param name="notes"> .</param>
        /// <param name="lines"> .</param>
        /// <returns> A new <see cref="Client.BudgetFundingDto"/> instance for mocking. </returns>
        public static BudgetFundingDto BudgetFundingDto(Guid? id = null, Guid? appointmentId = null, double? rate = null, double? fte = null, DateTimeOffset? effectiveDate = null, DateTimeOffset? endDate = null, Guid? payBasisId = null, string notes = null, IEnumerable<BudgetFundingLineDto> lines = null)
        {
            // A null sequence becomes an empty list, so the built model always holds a list rather
            // than null.
            lines ??= new List<BudgetFundingLineDto>();

            // ToList copies the sequence into a new list, so later changes to the caller's
            // collection do not reach the model; every other argument, null included, is passed
            // through unchanged.
            return new BudgetFundingDto(id, appointmentId, rate, fte, effectiveDate, endDate, payBasisId, notes, lines?.ToList());
        }

        /// <summary> Initializes a new instance of JobProfile. </summary>
        /// <param name="domainEvents"> The domain events associated with this JobProfile.</param>
        /// <param name="id"> .</param>
        /// <param name="code"> .</param>
        /// <param name="title"> .</param>
        /// <returns> A new <see cref="Client.JobProfile"/> instance for mocking. </returns>
        public static JobProfile JobProfile(IEnumerable<IDomainEvent> domainEvents = null, JobProfileId id = null, string code = null, string title = null)
        {
            // As with lines, a null event sequence becomes an empty list and is then copied, so
            // the model never holds null or the caller's own collection.
            domainEvents ??= new List<IDomainEvent>();

            return new JobProfile(domainEvents?.ToList(), id, code, title);
        }

        /// <summary> Initializes a new instance of IDomainEvent. </summary>
        /// <param name="occurredOn"> The timestamp when the domain event occurred.</param>
        /// <returns> A new <see cref="Client.IDomainEvent"/> instance for mocking. </returns>
        public static IDomainEvent IDomainEvent(DateTimeOffset? occurredOn = null)
        {
            // The timestamp is passed on as given; null stays null.
            return new IDomainEvent(occurredOn);
        }

        /// <summary> Initializes a new instance of JobProfileId. </summary>
        /// <param name="value"> .</param>
        /// <returns> A new <see cref="Client.JobProfileId"/> instance for mocking. </returns>
        public static JobProfileId JobProfileId(Guid? value = null)
        {
            // A null value is passed on as is.
            return new JobProfileId(value);
        }
    }
}
