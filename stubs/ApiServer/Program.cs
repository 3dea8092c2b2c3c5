// Stands in for the operator's API servers, which are not reachable here: serves the online API
// that RalbeFen.Api.Online calls, on 127.0.0.1.
// Start: dotnet run --project stubs/ApiServer [-- PORT | --urls http://127.0.0.1:PORT]
// (default http://127.0.0.1:5080; optional --AccessTokenSeconds=N --RefreshTokenSeconds=N).

ApiServer.StandInApi.Create(args).Run();
