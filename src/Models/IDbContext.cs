/*
 * Lets callers reach and dispose the underlying Entity Framework Core context.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace LorlaVio.Models
{
    public interface IDbContext : IDisposable
    {
        DbContext Instance { get; }
    }
}
