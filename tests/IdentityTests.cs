/*
 * Tests the identity service's person and role clients against the stub: look-ups by each kind of
 * person key, list filters, identity create and update, and role membership. The manifest update
 * shows that role members can be named either by NetID or by person id as text, and that an
 * unknown entry does not fail the call. PersonWithRoles pairs a person with its brief role list so
 * that membership can be asked with IsInRole.
 */
using Azure;
using Garrolix.Identity.Client;
using Xunit;

namespace Garrolix.Clients.Tests;

[Collection("stub")]
public class IdentityTests
{
    private readonly GarrolixIdentityClient _identity;

    public IdentityTests(StubFixture stub) => _identity = stub.Identity;

    [Fact]
    public async Task Person_LooksUpByEachKey()
    {
        var person = _identity.GetPersonClient();
        Assert.Equal("jdoe", person.GetNetID(900000001).Value);
        Assert.Equal(900000002, (await person.GetPersonIdAsync("rroe")).Value);
        Assert.Equal("Doe", person.GetByPersonId(900000001).Value.LastName);
        Assert.Equal("W200", person.GetByNetID("rroe").Value.WorkerId);
        Assert.Equal("jdoe", person.GetByHrsEmplId("H100").Value.NetID);
        Assert.Equal("rroe", (await person.GetByWorkerIdAsync("W200")).Value.NetID);
        Assert.Equal("jdoe", person.GetBySisEmplId("S100").Value.NetID);
        Assert.Equal("rroe", person.GetByPvi("PVI-200").Value.NetID);
    }

    [Fact]
    public async Task Person_ListsAllAndActive()
    {
        var person = _identity.GetPersonClient();
        Assert.Contains(person.ListAll().Value, p => p.NetID == "rroe");
        var active = (await person.ListActiveAsync()).Value;
        Assert.Contains(active, p => p.NetID == "jdoe");
        // Every active person must have IsEnabled exactly true, so a null also fails the check.
        Assert.DoesNotContain(active, p => p.IsEnabled != true);
    }

    [Fact]
    public async Task Person_CreateAndUpdateIdentity()
    {
        var person = _identity.GetPersonClient();
        // PersonIdentity's constructor takes the last name and then the first, as the FirstName
        // check shows.
        var created = (await person.CreateIdentityAsync(body: new PersonIdentity("Lee", "Bo") { Id = 900000050, NetID = "blee", IsEnabled = true })).Value;
        Assert.Equal(("blee", "Bo"), (created.NetID, created.FirstName));
        created.Email = "blee@example.edu";
        // The returned identity is changed and sent back whole; the 204 reply has no body, so the
        // email is read back separately.
        Assert.Equal(204, person.UpdateIdentity(900000050, body: created).Status);
        Assert.Equal("blee@example.edu", person.GetByNetID("blee").Value.Email);
    }

    [Fact]
    public async Task Roles_ListByNetIDPersonIdMembersAndManifest()
    {
        var roles = _identity.GetRolesClient();
        Assert.Equal(new int?[] { 1, 2 }, roles.ListActiveBrief().Value.Select(r => r.Id));
        Assert.Equal(CommonRoles.FacultyAll, Assert.Single(roles.ListByNetIDBrief("jdoe").Value).Identifier);
        Assert.Equal(CommonRoles.GradStudentsPhD, Assert.Single((await roles.ListByPersonIdBriefAsync(900000002)).Value).Identifier);
        Assert.Equal("rroe", Assert.Single(roles.ListMembers(CommonRoles.GradStudentsPhD).Value).NetID);

        var manifest = new ManifestRolesAndPersons();
        manifest.PersonMembers.Add("jdoe");
        // Person id 900000002 is passed as text and resolves to rroe, as GetPersonIdAsync above
        // shows; with the unknown NetID included, the call still gives 204.
        manifest.PersonMembers.Add("900000002");
        manifest.PersonMembers.Add("unknown-netid");
        Assert.Equal(204, roles.UpdateMembershipWithManifestData(3, body: manifest).Status);
        // Role 3 is the one read back through CommonRoles.SystemAdmins, and it now lists exactly
        // jdoe and rroe.
        Assert.Equal(new[] { "jdoe", "rroe" }, roles.ListMembers(CommonRoles.SystemAdmins).Value.Select(p => p.NetID));
    }

    [Fact]
    public void PersonWithRoles_AnswersIsInRole()
    {
        var person = _identity.GetPersonClient().GetByNetID("jdoe").Value;
        var withRoles = new PersonWithRoles(person, _identity.GetRolesClient().ListByNetIDBrief("jdoe").Value);
        // IsInRole matches against the identifiers in the brief role list, and jdoe holds only
        // FacultyAll.
        Assert.True(withRoles.IsInRole(CommonRoles.FacultyAll));
        Assert.False(withRoles.IsInRole(CommonRoles.GradStudentsPhD));
    }

    [Fact]
    public void NotFound_NullNetID_AndUnknownPersonId()
    {
        var person = _identity.GetPersonClient();
        // GetNetID gives null for an unknown person id, while GetPersonId below throws a 404 for
        // an unknown NetID.
        Assert.Null(person.GetNetID(123).Value);
        Assert.Equal(404, Assert.Throws<RequestFailedException>(() => person.GetPersonId("nobody")).Status);
        // A null NetID is rejected with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => _identity.GetRolesClient().ListByNetIDBrief(null));
    }
}
