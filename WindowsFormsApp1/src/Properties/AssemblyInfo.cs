using System.Runtime.CompilerServices;

// The tests call the service's internal jobs (RunItemQuery, SubmitChanges, RjectChanges).
[assembly: InternalsVisibleTo("Tests")]
