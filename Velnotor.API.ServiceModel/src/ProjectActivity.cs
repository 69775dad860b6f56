namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Not sealed: ProjectActivityCreateRequest sends a whole ProjectActivity as its body.
    /// </summary>
    public class ProjectActivity : CommonDtoBase<ProjectActivity>
    {
    }
}
