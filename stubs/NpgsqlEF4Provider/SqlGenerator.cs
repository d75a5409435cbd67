// Stand-in EF4 (System.Data.Entity 4.0) provider for PostgreSQL, written for this project on top of
// Npgsql: no EF4 provider for PostgreSQL is served. This file: PostgreSQL text for EF4's command trees.
//
// Queries: each relational node becomes a SELECT; a node is folded into the SELECT of its input when
// that keeps the meaning (a filter before any grouping/limit, a projection, a sort, a limit), otherwise
// the input is wrapped as a sub-select. A row travels as a tree of column expressions (Val), so
// nested rows (joins, applies) need no naming scheme; a SELECT list flattens it. Tables and columns are
// the SSDL names quoted in lower case (the schema creates them unquoted). Applies become LATERAL joins.
// Inserts/updates/deletes bind their values as parameters and return store-generated values with
// RETURNING, under the SSDL property names EF4 reads them by.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;

namespace NpgsqlEF4Provider
{
    internal sealed class SqlGenerator
    {
        // A row value: either one SQL expression or named members (in the type's member order).
        private abstract class Val { }

        private sealed class Leaf : Val
        {
            internal readonly string Sql;
            internal Leaf(string sql) { Sql = sql; }
        }

        private sealed class Struct : Val
        {
            internal readonly List<KeyValuePair<string, Val>> Members = new List<KeyValuePair<string, Val>>();
            internal void Add(string name, Val v) { Members.Add(new KeyValuePair<string, Val>(name, v)); }
            internal Val Get(string name)
            {
                foreach (var m in Members)
                    if (m.Key == name) return m.Value;
                throw new NotSupportedException("NpgsqlEF4Provider: no member " + name);
            }
        }

        private sealed class Select
        {
            internal string From;          // FROM body with its aliases, or null
            internal bool FromIsJoin;
            internal Val Row;              // the element, in terms of the FROM aliases
            internal string Where, OrderBy, Limit, Offset;
            internal List<string> GroupBy; // non-null: grouped (empty: one group)
            internal bool Distinct, WithTies;

            internal bool IsPlain { get { return Where == null && GroupBy == null && !Distinct && OrderBy == null && Limit == null && Offset == null; } }
            internal bool CanFilter { get { return GroupBy == null && !Distinct && Limit == null && Offset == null; } }
            internal Select With(Val row) { Select s = (Select)MemberwiseClone(); s.Row = row; return s; }
        }

        private readonly NpgsqlCommand command;
        private readonly Dictionary<string, Val> vars = new Dictionary<string, Val>();
        private int aliasCount, paramCount;
        private bool parameterizeAll;

        internal bool[] DateTimeOffsetColumns;

        internal SqlGenerator(NpgsqlCommand command) { this.command = command; }

        internal string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree)
            {
                DbExpression query = ((DbQueryCommandTree)tree).Query;
                var kinds = new List<bool>();
                LeafKinds(((CollectionType)query.ResultType.EdmType).TypeUsage, kinds);
                if (kinds.Contains(true)) DateTimeOffsetColumns = kinds.ToArray();
                Val shape;
                return ToSql(Rel(query), out shape);
            }
            // From here on every constant becomes a parameter of the insert, update or delete, not
            // only the kinds that Constant would otherwise write inline.
            parameterizeAll = true;
            if (tree is DbInsertCommandTree) return Insert((DbInsertCommandTree)tree);
            if (tree is DbUpdateCommandTree) return Update((DbUpdateCommandTree)tree);
            if (tree is DbDeleteCommandTree) return Delete((DbDeleteCommandTree)tree);
            throw new NotSupportedException("NpgsqlEF4Provider: " + tree.GetType().Name + " is not supported.");
        }

        // ---------------------------------------------------------------- modification commands

        private string Insert(DbInsertCommandTree tree)
        {
            EntitySetBase set = ((DbScanExpression)tree.Target.Expression).Target;
            var cols = new List<string>();
            var values = new List<string>();
            foreach (DbSetClause c in tree.SetClauses)
            {
                cols.Add(Column(((DbPropertyExpression)c.Property).Property.Name));
                values.Add(Scalar(c.Value));
            }
            var sql = new StringBuilder("INSERT INTO " + Table(set));
            if (cols.Count == 0) sql.Append(" DEFAULT VALUES");
            else sql.Append(" (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", values) + ")");
            Returning(sql, tree.Target, set, tree.Returning);
            return sql.ToString();
        }

        private string Update(DbUpdateCommandTree tree)
        {
            EntitySetBase set = ((DbScanExpression)tree.Target.Expression).Target;
            var sets = new List<string>();
            foreach (DbSetClause c in tree.SetClauses)
                sets.Add(Column(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value));
            if (sets.Count == 0)
            {
                // Nothing changes, but EF4 still wants the row counted (concurrency check).
                string first = Column(Members(set.ElementType).First().Name);
                sets.Add(first + " = " + first);
            }
            var sql = new StringBuilder("UPDATE " + Table(set) + " SET " + string.Join(", ", sets));
            Bind(tree.Target.VariableName, TableRow(set, null));
            sql.Append(" WHERE " + Scalar(tree.Predicate));
            Returning(sql, tree.Target, set, tree.Returning);
            return sql.ToString();
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            EntitySetBase set = ((DbScanExpression)tree.Target.Expression).Target;
            Bind(tree.Target.VariableName, TableRow(set, null));
            return "DELETE FROM " + Table(set) + " WHERE " + Scalar(tree.Predicate);
        }

        private void Returning(StringBuilder sql, DbExpressionBinding target, EntitySetBase set, DbExpression returning)
        {
            if (returning == null) return;
            Bind(target.VariableName, TableRow(set, null));
            Struct row = (Struct)Eval(returning);
            sql.Append(" RETURNING " + string.Join(", ", row.Members.Select(m => LeafSql(m.Value) + " AS " + Quote(m.Key))));
        }

        // ---------------------------------------------------------------- relational nodes

        private Select Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    {
                        EntitySetBase set = ((DbScanExpression)e).Target;
                        string alias = NewAlias();
                        return new Select { From = Table(set) + " AS " + alias, Row = TableRow(set, alias) };
                    }
                case DbExpressionKind.Filter:
                    {
                        var f = (DbFilterExpression)e;
                        Select s = Rel(f.Input.Expression);
                        // In one SELECT, WHERE runs before GROUP BY, DISTINCT, OFFSET and LIMIT,
                        // so a filter over such an input has to be applied to the wrapped
                        // sub-select. With Limit 10 then Filter inline, the filter would run first
                        // and return up to 10 matches, instead of the matches among the first 10
                        // rows.
                        if (!s.CanFilter) s = Wrap(s);
                        Val saved = Bind(f.Input.VariableName, s.Row);
                        string pred = Scalar(f.Predicate);
                        Unbind(f.Input.VariableName, saved);
                        s.Where = s.Where == null ? pred : "(" + s.Where + ") AND (" + pred + ")";
                        return s;
                    }
                case DbExpressionKind.Project:
                    {
                        var p = (DbProjectExpression)e;
                        Select s = Rel(p.Input.Expression);
                        if (s.Distinct) s = Wrap(s);
                        Val saved = Bind(p.Input.VariableName, s.Row);
                        s.Row = Eval(p.Projection);
                        Unbind(p.Input.VariableName, saved);
                        return s;
                    }
                case DbExpressionKind.Sort:
                    {
                        var o = (DbSortExpression)e;
                        Select s = Rel(o.Input.Expression);
                        // Likewise, an ORDER BY placed beside an existing LIMIT or OFFSET would
                        // run before them and change which rows are kept, so the limited input is
                        // wrapped first.
                        if (s.Distinct || s.Limit != null || s.Offset != null) s = Wrap(s);
                        Val saved = Bind(o.Input.VariableName, s.Row);
                        s.OrderBy = OrderBy(o.SortOrder);
                        Unbind(o.Input.VariableName, saved);
                        return s;
                    }
                case DbExpressionKind.Skip:
                    {
                        var k = (DbSkipExpression)e;
                        Select s = Rel(k.Input.Expression);
                        if (s.Distinct || s.Limit != null || s.Offset != null) s = Wrap(s);
                        Val saved = Bind(k.Input.VariableName, s.Row);
                        s.OrderBy = OrderBy(k.SortOrder);
                        Unbind(k.Input.VariableName, saved);
                        s.Offset = Scalar(k.Count);
                        return s;
                    }
                case DbExpressionKind.Limit:
                    {
                        var l = (DbLimitExpression)e;
                        Select s = Rel(l.Argument);
                        if (s.Limit != null) s = Wrap(s);
                        s.Limit = Scalar(l.Limit);
                        // PostgreSQL rejects WITH TIES without an ORDER BY, so an unordered limit
                        // falls back to a plain LIMIT.
                        s.WithTies = l.WithTies && s.OrderBy != null;
                        return s;
                    }
                case DbExpressionKind.Distinct:
                    {
                        Select s = Rel(((DbDistinctExpression)e).Argument);
                        if (s.OrderBy != null || s.Limit != null || s.Offset != null) s = Wrap(s);
                        s.Distinct = true;
                        return s;
                    }
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    {
                        var j = (DbJoinExpression)e;
                        Select left = Plain(Rel(j.Left.Expression));
                        Select right = Plain(Rel(j.Right.Expression));
                        Val sl = Bind(j.Left.VariableName, left.Row), sr = Bind(j.Right.VariableName, right.Row);
                        string on = Scalar(j.JoinCondition);
                        Unbind(j.Right.VariableName, sr); Unbind(j.Left.VariableName, sl);
                        string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                            : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                        var row = new Struct();
                        row.Add(j.Left.VariableName, left.Row);
                        row.Add(j.Right.VariableName, right.Row);
                        return new Select { From = left.From + kind + JoinOperand(right) + " ON " + on, FromIsJoin = true, Row = row };
                    }
                case DbExpressionKind.CrossJoin:
                    {
                        var row = new Struct();
                        var from = new List<string>();
                        foreach (DbExpressionBinding b in ((DbCrossJoinExpression)e).Inputs)
                        {
                            Select s = Plain(Rel(b.Expression));
                            from.Add(from.Count == 0 ? s.From : JoinOperand(s));
                            row.Add(b.VariableName, s.Row);
                        }
                        return new Select { From = string.Join(" CROSS JOIN ", from), FromIsJoin = true, Row = row };
                    }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    {
                        var a = (DbApplyExpression)e;
                        Select left = Plain(Rel(a.Input.Expression));
                        Val saved = Bind(a.Input.VariableName, left.Row);
                        Select right = Rel(a.Apply.Expression);
                        Unbind(a.Input.VariableName, saved);
                        string alias = NewAlias();
                        Val shape;
                        string sql = ToSql(right, out shape);
                        var row = new Struct();
                        row.Add(a.Input.VariableName, left.Row);
                        row.Add(a.Apply.VariableName, Qualify(shape, alias));
                        string from = e.ExpressionKind == DbExpressionKind.CrossApply
                            ? left.From + " CROSS JOIN LATERAL (" + sql + ") AS " + alias
                            : left.From + " LEFT OUTER JOIN LATERAL (" + sql + ") AS " + alias + " ON TRUE";
                        return new Select { From = from, FromIsJoin = true, Row = row };
                    }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                    {
                        var b = (DbBinaryExpression)e;
                        Val shape, ignored;
                        string left = ToSql(Rel(b.Left), out shape);
                        string right = ToSql(Rel(b.Right), out ignored);
                        string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                        string alias = NewAlias();
                        return new Select { From = "((" + left + ")" + op + "(" + right + ")) AS " + alias, Row = Qualify(shape, alias) };
                    }
                case DbExpressionKind.NewInstance:
                    {
                        // A collection constructor, e.g. EF4's single-row table {1}.
                        var n = (DbNewInstanceExpression)e;
                        TypeUsage element = ((CollectionType)n.ResultType.EdmType).TypeUsage;
                        var parts = new List<string>();
                        Val shape = null;
                        foreach (DbExpression arg in n.Arguments)
                            parts.Add(ToSql(new Select { Row = Eval(arg) }, out shape));
                        if (parts.Count == 0)
                            parts.Add(ToSql(new Select { Row = NullOf(element), Where = "FALSE" }, out shape));
                        string alias = NewAlias();
                        return new Select { From = "(" + string.Join(" UNION ALL ", parts) + ") AS " + alias, Row = Qualify(shape, alias) };
                    }
                default:
                    throw new NotSupportedException("NpgsqlEF4Provider: the expression " + e.ExpressionKind + " is not supported as a source of rows.");
            }
        }

        private Select GroupBy(DbGroupByExpression g)
        {
            Select s = Rel(g.Input.Expression);
            if (!s.CanFilter) s = Wrap(s);
            // The input order is dropped: PostgreSQL would reject an ORDER BY on columns that are
            // not grouped, and rows leaving a GROUP BY have no set order.
            s.OrderBy = null;
            Val sv = Bind(g.Input.VariableName, s.Row), sg = Bind(g.Input.GroupVariableName, s.Row);
            var row = new Struct();
            var props = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var keys = new List<string>();
            int i = 0;
            foreach (DbExpression key in g.Keys)
            {
                string sql = Scalar(key);
                // PostgreSQL reads an integer literal in GROUP BY as a select-list position.
                // Constant and parameter keys are the same for every row and split no group, so
                // they are left out of the list while still appearing in the row. When every key
                // is of that kind, the list is empty and ToSql writes GROUP BY (), which forms one
                // group.
                if (!(key is DbConstantExpression) && !(key is DbParameterReferenceExpression)) keys.Add(sql);
                row.Add(props[i++].Name, new Leaf(sql));
            }
            foreach (DbAggregate agg in g.Aggregates)
                row.Add(props[i++].Name, new Leaf(Aggregate(agg)));
            Unbind(g.Input.GroupVariableName, sg); Unbind(g.Input.VariableName, sv);
            s.Row = row;
            s.GroupBy = keys;
            return s;
        }

        private string Aggregate(DbAggregate agg)
        {
            var fa = agg as DbFunctionAggregate;
            if (fa == null || fa.Arguments.Count != 1)
                throw new NotSupportedException("NpgsqlEF4Provider: this aggregate is not supported.");
            string arg = (fa.Distinct ? "DISTINCT " : "") + Scalar(fa.Arguments[0]);
            string fn;
            switch (fa.Function.Name)
            {
                case "Count": case "BigCount": fn = "COUNT"; break;
                case "Max": fn = "MAX"; break;
                case "Min": fn = "MIN"; break;
                case "Sum": fn = "SUM"; break;
                case "Avg": fn = "AVG"; break;
                case "StDev": fn = "STDDEV_SAMP"; break;
                case "StDevP": fn = "STDDEV_POP"; break;
                case "Var": fn = "VAR_SAMP"; break;
                case "VarP": fn = "VAR_POP"; break;
                default: throw new NotSupportedException("NpgsqlEF4Provider: the aggregate " + fa.Function.Name + " is not supported.");
            }
            // PostgreSQL's COUNT is int8, SUM(int4) int8, AVG numeric: EF4 wants the declared type exactly.
            return "CAST(" + fn + "(" + arg + ") AS " + TypeName(agg.ResultType) + ")";
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            var parts = new List<string>();
            foreach (DbSortClause k in keys)
            {
                // A constant key is skipped for the same reason as in GroupBy: ORDER BY 2 would
                // sort by the second output column, and a constant orders nothing.
                if (k.Expression is DbConstantExpression) continue;
                // SQL Server's order: NULLs are the smallest values.
                parts.Add(Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST"));
            }
            return parts.Count == 0 ? null : string.Join(", ", parts);
        }

        /// <summary>A select usable as a join operand: its FROM plus its row.</summary>
        private Select Plain(Select s)
        {
            return s.IsPlain && s.From != null ? s : Wrap(s);
        }

        private static string JoinOperand(Select s)
        {
            return s.FromIsJoin ? "(" + s.From + ")" : s.From;
        }

        private Select Wrap(Select s)
        {
            string alias = NewAlias();
            Val shape;
            string sql = ToSql(s, out shape);
            return new Select { From = "(" + sql + ") AS " + alias, Row = Qualify(shape, alias) };
        }

        private string ToSql(Select s, out Val shape)
        {
            var items = new List<string>();
            var used = new HashSet<string>();
            shape = Flatten(s.Row, "c", items, used);
            var sql = new StringBuilder("SELECT ");
            if (s.Distinct) sql.Append("DISTINCT ");
            sql.Append(string.Join(", ", items));
            if (s.From != null) sql.Append(" FROM " + s.From);
            if (s.Where != null) sql.Append(" WHERE " + s.Where);
            if (s.GroupBy != null) sql.Append(" GROUP BY " + (s.GroupBy.Count == 0 ? "()" : string.Join(", ", s.GroupBy)));
            if (s.OrderBy != null) sql.Append(" ORDER BY " + s.OrderBy);
            if (s.Offset != null) sql.Append(" OFFSET " + s.Offset + " ROWS");
            if (s.Limit != null) sql.Append(s.WithTies ? " FETCH FIRST " + s.Limit + " ROWS WITH TIES" : " LIMIT " + s.Limit);
            return sql.ToString();
        }

        private static Val Flatten(Val v, string name, List<string> items, HashSet<string> used)
        {
            var leaf = v as Leaf;
            if (leaf != null)
            {
                // PostgreSQL truncates identifiers longer than 63 bytes, so names are cut to 50
                // characters and a counter is appended on clashes: a second Amount becomes
                // Amount1, and a third becomes Amount2.
                string n = name.Length > 50 ? name.Substring(0, 50) : name;
                string unique = n;
                for (int i = 1; !used.Add(unique); i++) unique = n + i;
                items.Add(leaf.Sql + " AS " + Quote(unique));
                return new Leaf(Quote(unique));
            }
            var result = new Struct();
            foreach (var m in ((Struct)v).Members)
                result.Add(m.Key, Flatten(m.Value, m.Key, items, used));
            return result;
        }

        private static Val Qualify(Val shape, string alias)
        {
            var leaf = shape as Leaf;
            if (leaf != null) return new Leaf(alias + "." + leaf.Sql);
            var result = new Struct();
            foreach (var m in ((Struct)shape).Members) result.Add(m.Key, Qualify(m.Value, alias));
            return result;
        }

        // ---------------------------------------------------------------- scalar expressions

        private string Scalar(DbExpression e)
        {
            return LeafSql(Eval(e));
        }

        private static string LeafSql(Val v)
        {
            var leaf = v as Leaf;
            if (leaf == null) throw new NotSupportedException("NpgsqlEF4Provider: a row value was used where a single value is needed.");
            return leaf.Sql;
        }

        private Val Eval(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return new Leaf(Constant((DbConstantExpression)e));
                case DbExpressionKind.Null:
                    return NullOf(e.ResultType);
                case DbExpressionKind.ParameterReference:
                    return new Leaf("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference:
                    {
                        string name = ((DbVariableReferenceExpression)e).VariableName;
                        Val v;
                        if (!vars.TryGetValue(name, out v)) throw new NotSupportedException("NpgsqlEF4Provider: unbound variable " + name);
                        return v;
                    }
                case DbExpressionKind.Property:
                    {
                        var p = (DbPropertyExpression)e;
                        var inst = Eval(p.Instance) as Struct;
                        if (inst == null) throw new NotSupportedException("NpgsqlEF4Provider: property " + p.Property.Name + " of a single value.");
                        return inst.Get(p.Property.Name);
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var n = (DbNewInstanceExpression)e;
                        if (n.ResultType.EdmType is CollectionType)
                            throw new NotSupportedException("NpgsqlEF4Provider: nested collections are not supported.");
                        var row = new Struct();
                        int i = 0;
                        foreach (EdmMember m in Members(n.ResultType.EdmType))
                            row.Add(m.Name, Eval(n.Arguments[i++]));
                        return row;
                    }
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not: return new Leaf("(NOT " + Scalar(((DbNotExpression)e).Argument) + ")");
                case DbExpressionKind.Plus:
                    {
                        var a = (DbArithmeticExpression)e;
                        string op = IsKind(e.ResultType, PrimitiveTypeKind.String) ? " || " : " + ";
                        return new Leaf("(" + Scalar(a.Arguments[0]) + op + Scalar(a.Arguments[1]) + ")");
                    }
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus: return new Leaf("(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]) + ")");
                case DbExpressionKind.IsNull:
                    {
                        var parts = new List<string>();
                        Leaves(Eval(((DbIsNullExpression)e).Argument), parts);
                        return new Leaf("(" + string.Join(" AND ", parts.Select(x => x + " IS NULL")) + ")");
                    }
                case DbExpressionKind.Like:
                    {
                        var l = (DbLikeExpression)e;
                        string sql = Scalar(l.Argument) + " LIKE " + Scalar(l.Pattern);
                        if (!(l.Escape is DbNullExpression)) sql += " ESCAPE " + Scalar(l.Escape);
                        return new Leaf("(" + sql + ")");
                    }
                case DbExpressionKind.Case:
                    {
                        var c = (DbCaseExpression)e;
                        var whens = c.When.Select(Scalar).ToList();
                        var thens = c.Then.Select(Eval).ToList();
                        return Case(whens, thens, Eval(c.Else));
                    }
                case DbExpressionKind.Cast:
                    return new Leaf("CAST(" + Scalar(((DbCastExpression)e).Argument) + " AS " + TypeName(e.ResultType) + ")");
                case DbExpressionKind.Function:
                    return new Leaf(Function((DbFunctionExpression)e));
                case DbExpressionKind.Element:
                    {
                        Select s = Rel(((DbElementExpression)e).Argument);
                        // Each column of the element becomes its own scalar subquery over the same
                        // FROM, so a row with three members writes the query three times.
                        return MapLeaves(s.Row, leaf => { Val ignored; return "(" + ToSql(s.With(new Leaf(leaf)), out ignored) + ")"; });
                    }
                case DbExpressionKind.IsEmpty:
                    {
                        Select s = Rel(((DbIsEmptyExpression)e).Argument);
                        Val ignored;
                        return new Leaf("(NOT EXISTS (" + ToSql(s.With(new Leaf("1")), out ignored) + "))");
                    }
                case DbExpressionKind.Any:
                case DbExpressionKind.All:
                    {
                        var q = (DbQuantifierExpression)e;
                        Select s = Rel(q.Input.Expression);
                        if (!s.CanFilter) s = Wrap(s);
                        Val saved = Bind(q.Input.VariableName, s.Row);
                        string pred = Scalar(q.Predicate);
                        Unbind(q.Input.VariableName, saved);
                        // ALL becomes NOT EXISTS over the rows where the predicate IS NOT TRUE, so
                        // a row whose predicate is NULL counts as failing, just like one where it
                        // is false.
                        pred = e.ExpressionKind == DbExpressionKind.Any ? pred : "(" + pred + ") IS NOT TRUE";
                        s = s.With(new Leaf("1"));
                        s.Where = s.Where == null ? pred : "(" + s.Where + ") AND (" + pred + ")";
                        Val ignored;
                        string sql = "EXISTS (" + ToSql(s, out ignored) + ")";
                        return new Leaf(e.ExpressionKind == DbExpressionKind.Any ? "(" + sql + ")" : "(NOT " + sql + ")");
                    }
                default:
                    throw new NotSupportedException("NpgsqlEF4Provider: the expression " + e.ExpressionKind + " is not supported.");
            }
        }

        private Val Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return new Leaf("(" + Scalar(b.Left) + op + Scalar(b.Right) + ")");
        }

        private Val Arithmetic(DbExpression e, string op)
        {
            var a = (DbArithmeticExpression)e;
            return new Leaf("(" + Scalar(a.Arguments[0]) + op + Scalar(a.Arguments[1]) + ")");
        }

        private static Val Case(List<string> whens, List<Val> thens, Val otherwise)
        {
            var first = otherwise as Struct ?? thens.OfType<Struct>().FirstOrDefault();
            if (first == null)
            {
                var sql = new StringBuilder("CASE");
                for (int i = 0; i < whens.Count; i++) sql.Append(" WHEN " + whens[i] + " THEN " + LeafSql(thens[i]));
                sql.Append(" ELSE " + LeafSql(otherwise) + " END");
                return new Leaf(sql.ToString());
            }
            var row = new Struct();
            for (int m = 0; m < first.Members.Count; m++)
                row.Add(first.Members[m].Key, Case(whens, thens.Select(t => ((Struct)t).Members[m].Value).ToList(), ((Struct)otherwise).Members[m].Value));
            return row;
        }

        private static Val MapLeaves(Val v, Func<string, string> f)
        {
            var leaf = v as Leaf;
            if (leaf != null) return new Leaf(f(leaf.Sql));
            var row = new Struct();
            foreach (var m in ((Struct)v).Members) row.Add(m.Key, MapLeaves(m.Value, f));
            return row;
        }

        private static void Leaves(Val v, List<string> into)
        {
            var leaf = v as Leaf;
            if (leaf != null) { into.Add(leaf.Sql); return; }
            foreach (var m in ((Struct)v).Members) Leaves(m.Value, into);
        }

        private Val NullOf(TypeUsage type)
        {
            if (type.EdmType is PrimitiveType) return new Leaf("CAST(NULL AS " + TypeName(type) + ")");
            var row = new Struct();
            foreach (EdmMember m in Members(type.EdmType)) row.Add(m.Name, NullOf(m.TypeUsage));
            return row;
        }

        private string Constant(DbConstantExpression c)
        {
            object v = c.Value;
            if (!parameterizeAll)
            {
                CultureInfo inv = CultureInfo.InvariantCulture;
                if (v is bool) return (bool)v ? "TRUE" : "FALSE";
                // A negative literal is parenthesised so that subtracting it cannot produce --,
                // which starts a comment in SQL: x minus -1 gives (x - (-1)).
                if (v is int) return (int)v < 0 ? "(" + ((int)v).ToString(inv) + ")" : ((int)v).ToString(inv);
                // PostgreSQL types a bare integer literal as int4 when it fits and a literal with
                // a point as numeric, so these casts keep the type EF4 expects.
                if (v is long) return "CAST(" + ((long)v).ToString(inv) + " AS int8)";
                if (v is short) return "CAST(" + ((short)v).ToString(inv) + " AS int2)";
                if (v is byte) return "CAST(" + ((byte)v).ToString(inv) + " AS int2)";
                if (v is decimal) return "CAST(" + ((decimal)v).ToString(inv) + " AS numeric)";
                // NaN and infinities are not numeric literals, so they fall through to a
                // parameter, as do strings, dates, GUIDs and every other kind: ef4c1, ef4c2 and so
                // on, counted per generator.
                if (v is double && !double.IsNaN((double)v) && !double.IsInfinity((double)v)) return "CAST(" + ((double)v).ToString("R", inv) + " AS float8)";
            }
            string name = "ef4c" + (++paramCount);
            command.Parameters.Add(NpgsqlEF4Services.CreateParameter(name, c.ResultType, v is byte ? (object)(short)(byte)v : v));
            return "@" + name;
        }

        private string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Scalar).ToList();
            string name = f.Function.Name;
            // A function outside the Edm namespace is written by its bare name, without its
            // namespace, and the server resolves it through its search_path.
            if (f.Function.NamespaceName != "Edm")
                return name + "(" + string.Join(", ", a) + ")";
            switch (name)
            {
                // strings
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(STRPOS(" + a[0] + ", " + a[1] + ") > 0)";
                case "StartsWith": return "(STRPOS(" + a[0] + ", " + a[1] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + a[0] + ", CHAR_LENGTH(" + a[1] + ")) = " + a[1] + ")";
                // IndexOf's second argument is the string searched; STRPOS counts from 1 and
                // returns 0 when there is no match.
                case "IndexOf": return "STRPOS(" + a[1] + ", " + a[0] + ")";
                case "Length": return "CHAR_LENGTH(" + a[0] + ")";
                case "Left": return "LEFT(" + a[0] + ", " + a[1] + ")";
                case "Right": return "RIGHT(" + a[0] + ", " + a[1] + ")";
                case "Substring": return "SUBSTRING(" + a[0] + " FROM " + a[1] + " FOR " + a[2] + ")";
                case "Replace": return "REPLACE(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "REVERSE(" + a[0] + ")";
                case "ToLower": return "LOWER(" + a[0] + ")";
                case "ToUpper": return "UPPER(" + a[0] + ")";
                case "Trim": return "BTRIM(" + a[0] + ")";
                case "LTrim": return "LTRIM(" + a[0] + ")";
                case "RTrim": return "RTRIM(" + a[0] + ")";
                // dates
                case "Year": case "Month": case "Day": case "Hour": case "Minute": case "DayOfYear":
                    return "CAST(EXTRACT(" + (name == "DayOfYear" ? "DOY" : name.ToUpperInvariant()) + " FROM " + a[0] + ") AS int4)";
                case "Second": return "CAST(FLOOR(EXTRACT(SECOND FROM " + a[0] + ")) AS int4)";
                // EXTRACT(MILLISECONDS) includes the whole seconds, so 12.345 seconds gives 12345,
                // and the remainder keeps 345.
                case "Millisecond": return "(CAST(FLOOR(EXTRACT(MILLISECONDS FROM " + a[0] + ")) AS int4) % 1000)";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(NOW() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "NOW()";
                case "TruncateTime": return "DATE_TRUNC('day', " + a[0] + ")";
                case "AddYears": return Add(a, "1 year");
                case "AddMonths": return Add(a, "1 month");
                case "AddDays": return Add(a, "1 day");
                case "AddHours": return Add(a, "1 hour");
                case "AddMinutes": return Add(a, "1 minute");
                case "AddSeconds": return Add(a, "1 second");
                case "AddMilliseconds": return Add(a, "1 millisecond");
                case "AddMicroseconds": return Add(a, "1 microsecond");
                // Like the other Diff functions, this counts boundaries crossed, not elapsed time:
                // from 31 December to 1 January of the next year gives 1.
                case "DiffYears": return "CAST(EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ") AS int4)";
                case "DiffMonths":
                    return "CAST((EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ")) * 12 + EXTRACT(MONTH FROM " + a[1] + ") - EXTRACT(MONTH FROM " + a[0] + ") AS int4)";
                // Subtracting two PostgreSQL dates gives the number of days as an integer.
                case "DiffDays": return "(CAST(" + a[1] + " AS date) - CAST(" + a[0] + " AS date))";
                case "DiffHours": return Diff(a, "hour", 3600);
                case "DiffMinutes": return Diff(a, "minute", 60);
                case "DiffSeconds": return Diff(a, "second", 1);
                case "CreateDateTime": return "MAKE_TIMESTAMP(" + string.Join(", ", a) + ")";
                // numbers
                case "Abs": return "ABS(" + a[0] + ")";
                case "Ceiling": return "CEILING(" + a[0] + ")";
                case "Floor": return "FLOOR(" + a[0] + ")";
                case "Round": return "ROUND(" + string.Join(", ", a) + ")";
                case "Truncate": return "TRUNC(" + string.Join(", ", a) + ")";
                case "Power": return "POWER(" + a[0] + ", " + a[1] + ")";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "(" + a[0] + " # " + a[1] + ")";
                case "BitwiseNot": return "(~" + a[0] + ")";
                case "NewGuid": return "GEN_RANDOM_UUID()";
                default:
                    throw new NotSupportedException("NpgsqlEF4Provider: the function Edm." + name + " is not supported.");
            }
        }

        private static string Add(List<string> a, string unit)
        {
            return "(" + a[0] + " + " + a[1] + " * INTERVAL '" + unit + "')";
        }

        private static string Diff(List<string> a, string unit, int seconds)
        {
            // Both ends are truncated to the unit before subtracting: 10:59 to 11:01 truncates to
            // 10:00 and 11:00, which are 3600 seconds apart, and dividing by 3600 gives 1 hour.
            return "CAST(FLOOR(EXTRACT(EPOCH FROM DATE_TRUNC('" + unit + "', " + a[1] + ") - DATE_TRUNC('" + unit + "', " + a[0] + ")) / " + seconds + ") AS int4)";
        }

        // ---------------------------------------------------------------- names, types, variables

        private string NewAlias() { return "t" + (++aliasCount); }

        private Val Bind(string name, Val v)
        {
            Val old;
            vars.TryGetValue(name, out old);
            vars[name] = v;
            return old;
        }

        private void Unbind(string name, Val old)
        {
            // This restores a binding of the same name from an enclosing scope; a name with no
            // earlier binding is removed.
            if (old == null) vars.Remove(name); else vars[name] = old;
        }

        private static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        private static string Column(string name) { return Quote(name.ToLowerInvariant()); }

        private static string Table(EntitySetBase set)
        {
            string definingQuery = Meta(set, "DefiningQuery");
            if (definingQuery != null) return "(" + definingQuery + ")";
            string schema = Meta(set, "Schema");
            string table = Meta(set, "Table") ?? set.Name;
            // A schema of dbo, or none at all, leaves the table unqualified, so PostgreSQL finds
            // it through the search_path.
            return (string.IsNullOrEmpty(schema) || schema == "dbo" ? "" : Column(schema) + ".") + Column(table);
        }

        private static string Meta(EntitySetBase set, string name)
        {
            MetadataProperty p;
            return set.MetadataProperties.TryGetValue(name, false, out p) ? p.Value as string : null;
        }

        /// <summary>A table's row; columns qualified by alias, or bare (modification commands).</summary>
        private static Val TableRow(EntitySetBase set, string alias)
        {
            var row = new Struct();
            foreach (EdmMember m in Members(set.ElementType))
                row.Add(m.Name, new Leaf((alias == null ? "" : alias + ".") + Column(m.Name)));
            return row;
        }

        private static IEnumerable<EdmMember> Members(EdmType type)
        {
            var row = type as RowType;
            if (row != null) return row.Properties;
            var entity = type as EntityType;
            if (entity != null) return entity.Properties;
            var complex = type as ComplexType;
            if (complex != null) return complex.Properties;
            throw new NotSupportedException("NpgsqlEF4Provider: type " + type.Name + " is not supported.");
        }

        private static void LeafKinds(TypeUsage type, List<bool> into)
        {
            var p = type.EdmType as PrimitiveType;
            if (p != null) { into.Add(p.PrimitiveTypeKind == PrimitiveTypeKind.DateTimeOffset); return; }
            foreach (EdmMember m in Members(type.EdmType)) LeafKinds(m.TypeUsage, into);
        }

        private static bool IsKind(TypeUsage type, PrimitiveTypeKind kind)
        {
            var p = type.EdmType as PrimitiveType;
            return p != null && p.PrimitiveTypeKind == kind;
        }

        private static string TypeName(TypeUsage type)
        {
            var p = type.EdmType as PrimitiveType;
            if (p == null) throw new NotSupportedException("NpgsqlEF4Provider: type " + type.EdmType.Name + " is not supported.");
            return NpgsqlEF4Manifest.StoreTypeName(p.PrimitiveTypeKind);
        }
    }
}
