// Stand-in for the server side of the client/server data framework: the DataService.axd handler.
// GET DataService.axd/{Service-Type-Name}/{QueryMethod}?{parameter}={value} answers the query's
// entities; POST DataService.axd/{Service-Type-Name}/SubmitChanges takes a change set, a JSON array
// of {"Operation": "Insert"|"Update"|"Delete", "Type": entity type name, "Entity": data members},
// runs the service's {Operation}{Type} method for each entry, saves, and answers the entries'
// entities as saved. A failure answers status 500 with the message, and nothing is saved.
namespace System.Web.Ria
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Web.Compilation;
    using System.Web.Ria.Data;

    public sealed class DataServiceHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

        public void ProcessRequest(HttpContext context)
        {
            string[] path = context.Request.PathInfo.Trim('/').Split('/');
            Type serviceType = path.Length == 2 ? BuildManager.GetType(path[0].Replace('-', '.'), false) : null;
            if (serviceType == null || !serviceType.IsSubclassOf(typeof(DomainService)) || !serviceType.IsDefined(typeof(EnableClientAccessAttribute), false))
            {
                Answer(context, 404, "text/plain", "No domain service at " + context.Request.Path);
                return;
            }
            using (DomainService service = (DomainService)Activator.CreateInstance(serviceType))
            {
                try
                {
                    object answer;
                    if (context.Request.HttpMethod == "POST" && path[1] == "SubmitChanges")
                    {
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        answer = Submit(service, DataMembers.FromJson<List<Dictionary<string, object>>>(body));
                    }
                    else
                    {
                        answer = Query(service, path[1], context.Request);
                    }
                    Answer(context, 200, "application/json", DataMembers.ToJson(answer));
                }
                catch (Exception exception)
                {
                    Answer(context, 500, "text/plain", exception.GetBaseException().Message);
                }
            }
        }

        private static object Query(DomainService service, string queryName, HttpRequest request)
        {
            MethodInfo query = service.GetType().GetMethod(queryName);
            if (query == null || !typeof(IEnumerable).IsAssignableFrom(query.ReturnType))
            {
                throw new InvalidOperationException("No query named " + queryName);
            }
            object[] parameters = query.GetParameters().Select(p => DataMembers.FromWire(request.QueryString[p.Name], p.ParameterType)).ToArray();
            return ((IEnumerable)query.Invoke(service, parameters)).Cast<object>().Select(DataMembers.Read).ToList();
        }

        private static object Submit(DomainService service, List<Dictionary<string, object>> changeSet)
        {
            List<object> entities = new List<object>();
            foreach (Dictionary<string, object> entry in changeSet)
            {
                string methodName = (string)entry["Operation"] + (string)entry["Type"];
                MethodInfo method = service.GetType().GetMethod(methodName);
                if (method == null || method.GetParameters().Length != 1)
                {
                    throw new InvalidOperationException("No change method named " + methodName);
                }
                object entity = Activator.CreateInstance(method.GetParameters()[0].ParameterType);
                DataMembers.Write(entity, (IDictionary<string, object>)entry["Entity"]);
                method.Invoke(service, new[] { entity });
                entities.Add(entity);
            }
            service.PersistChangeSet();
            return entities.Select(DataMembers.Read).ToList();
        }

        private static void Answer(HttpContext context, int status, string contentType, string body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.Write(body);
        }
    }
}
