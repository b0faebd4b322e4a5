/*
 * Checks that a package of build manifests, life cycle data, access rights, applicability and view
 * maps loads with its references resolved and writes back unchanged, and that an ACL object set
 * split over two files keeps each file's own part. The ARXML text is read into a Project with
 * TestModel.Load and written with TestModel.Write. Both sides go through TestModel.Arxml and
 * TestModel.Normalize before comparison, so elements that are not asserted one by one are still
 * checked by the text comparison.
 */
using System;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Xunit;

namespace torneTec.ZalmeRa.DomainModel.Tests
{
  public class BlueprintTests
  {
    /// <summary>
    /// Element order matters: the load test reads elements by index, 0 the manifest, 2 the life
    /// cycle info set, 3 the ACL role and 4 the ACL object set. Several references point inside the
    /// same package, such as the start action to /Build/Manifest/Generate, and the ACL operation
    /// Read lists itself as an implied operation. BLUEPRINT-VALUE attributes sit beside element
    /// texts, and the texts are what the properties return.
    /// </summary>
    private const string Packages =
      "<AR-PACKAGE><SHORT-NAME>Build</SHORT-NAME><ELEMENTS>" +
      "<BUILD-ACTION-MANIFEST><SHORT-NAME>Manifest</SHORT-NAME>" +
      "<START-ACTION-REFS><START-ACTION-REF DEST=\"BUILD-ACTION\">/Build/Manifest/Generate</START-ACTION-REF></START-ACTION-REFS>" +
      "<BUILD-ACTIONS><BUILD-ACTION><SHORT-NAME>Generate</SHORT-NAME><INVOCATION><COMMAND BLUEPRINT-VALUE=\"gen{n}.exe\">gen.exe</COMMAND></INVOCATION>" +
      "<CREATED-DATAS><BUILD-ACTION-IO-ELEMENT><CATEGORY>ARXML</CATEGORY><ENGINEERING-OBJECT><SHORT-LABEL>Out</SHORT-LABEL><CATEGORY>SWSRC</CATEGORY></ENGINEERING-OBJECT><ROLE BLUEPRINT-VALUE=\"out{n}\">output</ROLE></BUILD-ACTION-IO-ELEMENT></CREATED-DATAS>" +
      "<INPUT-DATAS><BUILD-ACTION-IO-ELEMENT><CATEGORY>ARXML</CATEGORY><FOREIGN-MODEL-REFERENCE DEST=\"ACL-ROLE\">/Build/Admin</FOREIGN-MODEL-REFERENCE></BUILD-ACTION-IO-ELEMENT></INPUT-DATAS>" +
      "<REQUIRED-ENVIRONMENT-REF DEST=\"BUILD-ACTION-ENVIRONMENT\">/Build/Manifest/Env</REQUIRED-ENVIRONMENT-REF></BUILD-ACTION></BUILD-ACTIONS>" +
      "<BUILD-ACTION-ENVIRONMENTS><BUILD-ACTION-ENVIRONMENT><SHORT-NAME>Env</SHORT-NAME><SDGS><SDG GID=\"Host\"><SD GID=\"Os\">linux</SD></SDG></SDGS>" +
      "<VARIATION-POINT><SHORT-LABEL>Linux</SHORT-LABEL><FORMAL-BLUEPRINT-GENERATOR><EXPRESSION BLUEPRINT-VALUE=\"e{n}\">e1</EXPRESSION></FORMAL-BLUEPRINT-GENERATOR></VARIATION-POINT></BUILD-ACTION-ENVIRONMENT></BUILD-ACTION-ENVIRONMENTS>" +
      "</BUILD-ACTION-MANIFEST>" +
      "<LIFE-CYCLE-STATE-DEFINITION-GROUP><SHORT-NAME>States</SHORT-NAME><LC-STATES>" +
      "<LIFE-CYCLE-STATE><SHORT-NAME>valid</SHORT-NAME></LIFE-CYCLE-STATE><LIFE-CYCLE-STATE><SHORT-NAME>obsolete</SHORT-NAME></LIFE-CYCLE-STATE>" +
      "</LC-STATES></LIFE-CYCLE-STATE-DEFINITION-GROUP>" +
      "<LIFE-CYCLE-INFO-SET><SHORT-NAME>Infos</SHORT-NAME><DEFAULT-LC-STATE-REF DEST=\"LIFE-CYCLE-STATE\">/Build/States/valid</DEFAULT-LC-STATE-REF>" +
      "<DEFAULT-PERIOD-BEGIN><AR-RELEASE-VERSION>4.3.0</AR-RELEASE-VERSION></DEFAULT-PERIOD-BEGIN>" +
      "<LIFE-CYCLE-INFOS><LIFE-CYCLE-INFO><LC-OBJECT-REF DEST=\"ACL-ROLE\">/Build/Admin</LC-OBJECT-REF><LC-STATE-REF DEST=\"LIFE-CYCLE-STATE\">/Build/States/obsolete</LC-STATE-REF>" +
      "<PERIOD-BEGIN><DATE>2020-05-04T10:00:00+02:00</DATE></PERIOD-BEGIN><REMARK><P><L-1 L=\"EN\">gone</L-1></P></REMARK>" +
      "<USE-INSTEAD-REFS><USE-INSTEAD-REF DEST=\"BUILD-ACTION-MANIFEST\">/Build/Manifest</USE-INSTEAD-REF></USE-INSTEAD-REFS></LIFE-CYCLE-INFO></LIFE-CYCLE-INFOS>" +
      "<USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF DEST=\"LIFE-CYCLE-STATE-DEFINITION-GROUP\">/Build/States</USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF></LIFE-CYCLE-INFO-SET>" +
      "<ACL-ROLE><SHORT-NAME>Admin</SHORT-NAME><BLUEPRINT-POLICYS><BLUEPRINT-POLICY-LIST><ATTRIBUTE-NAME>ldapUrl</ATTRIBUTE-NAME><MAX-NUMBER-OF-ELEMENTS>3</MAX-NUMBER-OF-ELEMENTS></BLUEPRINT-POLICY-LIST>" +
      "<BLUEPRINT-POLICY-NOT-MODIFIABLE><ATTRIBUTE-NAME>shortName</ATTRIBUTE-NAME></BLUEPRINT-POLICY-NOT-MODIFIABLE><BLUEPRINT-POLICY-SINGLE><ATTRIBUTE-NAME>category</ATTRIBUTE-NAME><BLUEPRINT-DERIVATION-GUIDE><P><L-1 L=\"EN\">keep</L-1></P></BLUEPRINT-DERIVATION-GUIDE></BLUEPRINT-POLICY-SINGLE></BLUEPRINT-POLICYS><LDAP-URL>ldap://host/admin</LDAP-URL></ACL-ROLE>" +
      "<ACL-OBJECT-SET><SHORT-NAME>Objects</SHORT-NAME><ACL-OBJECT-CLASSS><ACL-OBJECT-CLASS>BUILD-ACTION-MANIFEST</ACL-OBJECT-CLASS><ACL-OBJECT-CLASS>SW-SYSTEMCONST</ACL-OBJECT-CLASS></ACL-OBJECT-CLASSS>" +
      "<ACL-SCOPE>EXPLICIT</ACL-SCOPE><OBJECT-REFS><OBJECT-REF DEST=\"BUILD-ACTION-MANIFEST\">/Build/Manifest</OBJECT-REF></OBJECT-REFS></ACL-OBJECT-SET>" +
      "<ACL-OPERATION><SHORT-NAME>Read</SHORT-NAME><IMPLIED-OPERATION-REFS><IMPLIED-OPERATION-REF DEST=\"ACL-OPERATION\">/Build/Read</IMPLIED-OPERATION-REF></IMPLIED-OPERATION-REFS></ACL-OPERATION>" +
      "<ACL-PERMISSION><SHORT-NAME>MayRead</SHORT-NAME><ACL-CONTEXTS><ACL-CONTEXT>ECU</ACL-CONTEXT></ACL-CONTEXTS><ACL-OBJECT-REFS><ACL-OBJECT-REF DEST=\"ACL-OBJECT-SET\">/Build/Objects</ACL-OBJECT-REF></ACL-OBJECT-REFS>" +
      "<ACL-OPERATION-REFS><ACL-OPERATION-REF DEST=\"ACL-OPERATION\">/Build/Read</ACL-OPERATION-REF></ACL-OPERATION-REFS><ACL-ROLE-REFS><ACL-ROLE-REF DEST=\"ACL-ROLE\">/Build/Admin</ACL-ROLE-REF></ACL-ROLE-REFS><ACL-SCOPE>DESCENDANT</ACL-SCOPE></ACL-PERMISSION>" +
      "<IMPOSITION-TIME-DEFINITION-GROUP><SHORT-NAME>Times</SHORT-NAME><IMPOSITION-TIMES><IMPOSITION-TIME><SHORT-NAME>Design</SHORT-NAME></IMPOSITION-TIME></IMPOSITION-TIMES></IMPOSITION-TIME-DEFINITION-GROUP>" +
      "<APPLICABILITY-INFO-SET><SHORT-NAME>Applies</SHORT-NAME><APPLICABILITY-INFOS><APPLICABILITY-INFO><IT-REF DEST=\"IMPOSITION-TIME\">/Build/Times/Design</IT-REF></APPLICABILITY-INFO></APPLICABILITY-INFOS>" +
      "<APPLIED-STANDARDS><APPLIED-STANDARD><SHORT-NAME>Classic</SHORT-NAME><APPLIES-TO>CP</APPLIES-TO></APPLIED-STANDARD></APPLIED-STANDARDS>" +
      "<USED-IMPOSITION-TIME-DEFINITION-GROUP-REF DEST=\"IMPOSITION-TIME-DEFINITION-GROUP\">/Build/Times</USED-IMPOSITION-TIME-DEFINITION-GROUP-REF></APPLICABILITY-INFO-SET>" +
      "<VIEW-MAP-SET><SHORT-NAME>Views</SHORT-NAME><VIEW-MAPS><VIEW-MAP><SHORT-NAME>Map</SHORT-NAME><ROLE BLUEPRINT-VALUE=\"r{n}\">r1</ROLE>" +
      "<FIRST-ELEMENT-REFS><FIRST-ELEMENT-REF DEST=\"ACL-ROLE\">/Build/Admin</FIRST-ELEMENT-REF></FIRST-ELEMENT-REFS><SECOND-ELEMENT-REFS><SECOND-ELEMENT-REF DEST=\"ACL-OPERATION\">/Build/Read</SECOND-ELEMENT-REF></SECOND-ELEMENT-REFS></VIEW-MAP></VIEW-MAPS></VIEW-MAP-SET>" +
      "</ELEMENTS></AR-PACKAGE>";

    [Fact]
    public void LoadAndWriteBackKeepsManifestLifeCyclesAccessRightsAndViewMaps()
    {
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, Packages);
        var elements = root.ArPackages.Single().Elements.ToList();
        var manifest = (IBuildActionManifest)elements[0];
        IBuildAction action = manifest.BuildActions.Single();
        // The start action reference resolves to the very build action object held by the
        // manifest.
        Assert.Same(action, manifest.StartActionRefs.Single());
        Assert.Equal("gen.exe", action.Invocation.Value.Command.Value);
        IBuildActionIoElement created = action.CreatedDatas.Single();
        // Role yields the element text, output, not the blueprint value from its attribute.
        Assert.Equal(new[] { "ARXML", "output", "SWSRC" }, new[] { created.Category.Value, created.Role.Value, created.EngineeringObject.Value.Category.Value });
        ILifeCycleInfo info = ((ILifeCycleInfoSet)elements[2]).LifeCycleInfos.Single();
        // The LC object reference lands on the ACL role at index 3, while the state reference is
        // checked by its path.
        Assert.Same(elements[3], info.LcObjectRef.Value);
        Assert.Equal("/Build/States/obsolete", info.LcStateRef.Value.AUTOSARPathName);
        // The period begin is written with a +02:00 offset; converted to UTC, 10:00 becomes 08:00.
        Assert.Equal(new DateTime(2020, 5, 4, 8, 0, 0, DateTimeKind.Utc), info.PeriodBegin.Value.Date.Value.Value.ToUniversalTime());
        Assert.Equal("ldap://host/admin", ((IAclRole)elements[3]).LdapUrl.Value);
        var objects = (IAclObjectSet)elements[4];
        // Each ACL-OBJECT-CLASS text maps to the enum member whose name has underscores for
        // hyphens, in file order.
        Assert.Equal(new[] { ReferrableSubtypesEnum.BUILD_ACTION_MANIFEST, ReferrableSubtypesEnum.SW_SYSTEMCONST }, objects.AclObjectClasss);
        Assert.Equal(AclScopeEnum.EXPLICIT, objects.AclScope.Value);
        // The object set's reference resolves to the manifest loaded from the same package.
        Assert.Same(manifest, objects.ObjectRefs.Single());

        // Writing the whole root must reproduce the input as wrapped by Arxml, compared after both
        // are normalized.
        string written = TestModel.Write(root);
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(Packages)), TestModel.Normalize(written));
      }
    }

    /// <summary>
    /// string.Format fills the object set's body; with an empty body only its short name remains.
    /// </summary>
    private const string ObjectSet =
      "<AR-PACKAGE><SHORT-NAME>Build</SHORT-NAME><ELEMENTS><ACL-OBJECT-SET><SHORT-NAME>Objects</SHORT-NAME>{0}</ACL-OBJECT-SET></ELEMENTS></AR-PACKAGE>";

    /// <summary>
    /// The object reference points at the object set itself.
    /// </summary>
    private const string ObjectSetContent =
      "<ACL-OBJECT-CLASSS><ACL-OBJECT-CLASS>ACL-ROLE</ACL-OBJECT-CLASS></ACL-OBJECT-CLASSS><ACL-SCOPE>EXPLICIT</ACL-SCOPE>" +
      "<OBJECT-REFS><OBJECT-REF DEST=\"ACL-OBJECT-SET\">/Build/Objects</OBJECT-REF></OBJECT-REFS>";

    /// <summary>
    /// contentFirst decides the split: true loads the full object set first and adds the bare one
    /// as a second file, false does it the other way round. Both halves describe the same path,
    /// /Build/Objects.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ObjectSetSplitWithoutContentKeepsTheContentInItsOwnFile(bool contentFirst)
    {
      string full = string.Format(ObjectSet, ObjectSetContent), bare = string.Format(ObjectSet, string.Empty);
      using (var project = new Project())
      {
        IAutosar root = TestModel.Load(project, contentFirst ? full : bare);
        // The second file joins the same root, so the package still holds a single object set
        // afterwards.
        IAutosarProjectFile second = project.AddFile(root, TestModel.WriteTemp(TestModel.Arxml(contentFirst ? bare : full)));

        // The scope reaches the merged element in both orders.
        Assert.Equal(AclScopeEnum.EXPLICIT, ((IAclObjectSet)root.ArPackages.Single().Elements.Single()).AclScope.Value);
        // The default project file, the one loaded first, writes back only its own half.
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(contentFirst ? full : bare)), TestModel.Normalize(TestModel.Write(root.DefaultAutosarProjectFile.Value)));
        // The added file likewise writes back only the half it was read from.
        Assert.Equal(TestModel.Normalize(TestModel.Arxml(contentFirst ? bare : full)), TestModel.Normalize(TestModel.Write(second)));
      }
    }
  }
}
