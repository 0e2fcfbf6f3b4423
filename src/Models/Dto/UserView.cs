/*
 * Reduces a UserInfoSoPlanning to its Id and a GetNomPrenom display string. The constructor does
 * this for an object already loaded, and Mapper does it as an expression inside a query.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Dravotra.PortailSoPlanning.Core.Models.Entities;
using Nabu.Data.Querying;

namespace Dravotra.PortailSoPlanning.Core.Models.Dto;

public class UserView : ISelectMapper<UserInfoSoPlanning, UserView>
{
    public string Id { get; set; }
    public string Display { get; set; }
    
    /// <summary>
    /// Needed because Mapper builds the view with an object initializer.
    /// </summary>
    public UserView() {}
    public UserView(UserInfoSoPlanning user)
    {
        Id = user.Id;
        Display = user.GetNomPrenom();
    }
    
    [IgnoreDataMember, JsonIgnore]
    public Expression<Func<UserInfoSoPlanning, UserView>> Mapper =>
        u => new UserView
        {
            Id = u.Id,
            Display = u.GetNomPrenom()
        };
}
