/*
 * Project activity messages: a paged collection response, a create request, and a date-filtered
 * query. The create request derives from ProjectActivity, so its body has the same fields as the
 * DTO.
 */
using System;
using System.Collections.Generic;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    public sealed class ProjectActivityCollectionResponse : GetCollectionResponse<ProjectActivity>
    {
        /// <summary>
        /// Empty default: page 1, size 0, total 0.
        /// </summary>
        public ProjectActivityCollectionResponse()
            : this(new List<ProjectActivity>(), 1, 0, 0)
        {
        }

        public ProjectActivityCollectionResponse(IEnumerable<ProjectActivity> collection, int pageNumber, int pageSize,
                                                 int totalItemCount)
            : base(collection, pageNumber, pageSize, totalItemCount)
        {
        }
    }

	/// <summary>
	/// Posts a whole ProjectActivity, and IReturn declares a ProjectActivity as the reply.
	/// </summary>
	[Route("/projectactivity", "POST")]
	public class ProjectActivityCreateRequest : ProjectActivity, IReturn<ProjectActivity>
	{		
	}
	
    [Route("/projectactivities", "GET")]
    public sealed class ProjectActivityQueryCollectionRequest : GetCollectionRequest<ProjectActivity, ProjectActivityCollectionResponse>
    {
        /// <summary>
        /// After and Before are optional bounds on the query.
        /// </summary>
        public DateTimeOffset? After { get; set; }
        public DateTimeOffset? Before { get; set; }

        public override string ToString()
        {
            // Null dates concatenate as empty text, so with neither date set this gives
            // "ProjectActivityQueryCollectionRequest: ;;" followed by Sort from the base class.
            return "ProjectActivityQueryCollectionRequest: " + After + ";" + Before + ";" + Sort;
        }
    }
}
