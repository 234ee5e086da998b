using Dalrazo.Core.EF;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Dalrazo.Crm.Api.Oracle.Modelos.Contextos;

#nullable disable

namespace Dalrazo.Crm.Api.Oracle.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
    }
}
