// Stand-in for the CAD host's API classes the add-on builds on: the custom-data handler base, the
// HTTP request, the status-handler base, and the destructors of the host's draw attributes and line
// type. The host's own handling is not rebuilt: the base handler marks each request it handles as
// handled, the status base keeps the last input each handler got, and destroyed records are listed.
using System.Collections.Generic;
using Json;
using std;

internal static class HostHandlers
{
    internal static readonly HashSet<nint> HandledRequests = new HashSet<nint>();
    internal static readonly List<(nint Handler, nint Request, bool Response)> CustomDataCalls = new List<(nint, nint, bool)>();
    internal static readonly Dictionary<nint, nint> StatusInputs = new Dictionary<nint, nint>();
    internal static readonly List<nint> Destroyed = new List<nint>();

    internal static unsafe void Handle(void* handler, HTTPRequest* request, bool response)
    {
        CustomDataCalls.Add(((nint)handler, (nint)request, response));
        HandledRequests.Add((nint)request);
    }
}

internal partial class Module1
{
    internal static unsafe bool IsRequestHandled(HTTPRequest* aRequest) => HostHandlers.HandledRequests.Contains((nint)aRequest);

    internal static unsafe void HandleCustomDataRequest(CustomDataHandler* self, HTTPRequest* aRequest, CrElement* aType, CrElement* aModule, ConstPointerHolder* aDataToSet) => HostHandlers.Handle(self, aRequest, false);

    internal static unsafe void HandleCustomDataResponse(CustomDataHandler* self, HTTPRequest* aRequest, CrElement* aType, CrElement* aModule, ConstPointerHolder* aDataToSet) => HostHandlers.Handle(self, aRequest, true);

    internal static unsafe void DestroyCustomDataHandler(CustomDataHandler* self) => HostHandlers.Destroyed.Add((nint)self);

    internal static unsafe void ProcessBaseStatusInput(StatusHandlerBase* self, Value* aInputValue) => HostHandlers.StatusInputs[(nint)self] = (nint)aInputValue;

    // The base has a status to give once an input has reached it.
    internal static unsafe bool ProcessBaseStatusOutput(StatusHandlerBase* self, Value* aOutputValue, bool aWithDetails) => HostHandlers.StatusInputs.ContainsKey((nint)self);

    internal static unsafe bool ReadBaseStatusOutput(StatusHandlerBase* self, Value* aOutputValue) => HostHandlers.StatusInputs.ContainsKey((nint)self);

    internal static unsafe void ResetBaseStatusHandler(StatusHandlerBase* self) => HostHandlers.StatusInputs.Remove((nint)self);

    internal static unsafe void DestroyStatusHandlerBase(StatusHandlerBase* self)
    {
        HostHandlers.StatusInputs.Remove((nint)self);
        HostHandlers.Destroyed.Add((nint)self);
    }

    internal static unsafe void DestroyDrawAttributesMembers(TACDrawAttributes* self) => HostHandlers.Destroyed.Add((nint)self);

    internal static unsafe void DestroyLineTypeMembers(TACLineType* self) => HostHandlers.Destroyed.Add((nint)self);
}
