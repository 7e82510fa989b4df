/*
 * Binds views to code by convention. A class's layout resource comes from its FromLayout attribute
 * id or from a layout named after the type, with or without a "Layout" suffix. After the layout is
 * inflated, non-public fields marked FromLayout are set to the view with the matching id.
 * Attribute ids of zero are resolved from a resource id named like the field.
 */
using Android.App;
using Android.Content;
using Android.Views;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ralnevex.UI
{
    public class AutoLayout
    {
        public static void AutoLayoutViewGroup(ViewGroup vg, Context context)
        {
            int id = GetLayoutId(vg);
            if (id == 0)
                return;

            // Passing vg as the root attaches the inflated children to vg itself, so lookups below
            // search inside vg.
            Android.Views.View.Inflate(context, id, vg);

            foreach (var entry in GetLayoutFields(vg))
            {
                var view = vg.FindViewById(entry.Key.Id);
                if (view != null)
                    entry.Value.SetValue(vg, view);
            }
        }

        public static View CreateView(Activity activity, LayoutInflater inflater)
        {
            return CreateViewForElement(activity, inflater);
        }
        public static View CreateView(Fragment fragment, LayoutInflater inflater)
        {
            return CreateViewForElement(fragment, inflater);
        }

        private static View CreateViewForElement(object element, LayoutInflater inflater)
        {
            int id = GetLayoutId(element);
            if (id == 0)
                return null;
            var elementView = inflater.Inflate(id, null);

            //find displayed elements
            foreach (var entry in GetLayoutFields(element))
            {
                //find a view object with its id, if exits set it with the field value
                var view = elementView.FindViewById(entry.Key.Id);
                if (view != null)
                    entry.Value.SetValue(element, view);
            }

            return elementView;
        }

        private static Dictionary<FromLayoutAttribute,FieldInfo> GetLayoutFields(object element)
        {
            return GetLayoutFields(element.GetType());
        }
        private static Dictionary<FromLayoutAttribute, FieldInfo> GetLayoutFields(Type element)
        {
            //get non-public instance fields marked with FromLayoutAttribute
            var fields = new Dictionary<FromLayoutAttribute, FieldInfo>();
            // A field whose id cannot be resolved is skipped rather than reported; a resolved id
            // is written back onto that attribute instance.
            foreach (var field in element.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var atribute = field.GetCustomAttribute<FromLayoutAttribute>();
                if (atribute != null)
                {
                    if (atribute.Id == 0)
                    {
                        if (!ResourceManager.Id.Entries.ContainsKey(field.Name))
                            continue;

                        atribute.Id = ResourceManager.Id.Entries[field.Name];
                    }

                    fields.Add(atribute, field);
                }
            }

            // Base classes are scanned only while they are in the same assembly, so framework base
            // types are not searched. On a key clash, the entry already found on the derived type
            // is kept.
            if (element.BaseType != null && element.Assembly == element.BaseType.Assembly)
            {
                foreach (var field in GetLayoutFields(element.BaseType))
                    fields.TryAdd(field.Key, field.Value);
            }

            return fields;
        }
        /// <summary>
        /// For a class named LoginActivity, the attribute id is tried first, then layout
        /// "LoginActivity", then "LoginActivityLayout". Returning 0 makes callers skip inflation.
        /// </summary>
        private static int GetLayoutId(object element)
        {
            //get layout name for type
            Type type = element.GetType();
            string name = type.Name;

            //get attribute
            var atribute = type.GetCustomAttribute<FromLayoutAttribute>();
            if (atribute != null && atribute.Id != 0)
                return atribute.Id;

            //search for layout with name TypeName
            if (ResourceManager.Layout.Entries.ContainsKey(name))
                return ResourceManager.Layout.Entries[name];

            //search for layout with name TypeNameLayout
            name += "Layout";
            if (ResourceManager.Layout.Entries.ContainsKey(name))
                return ResourceManager.Layout.Entries[name];

            return 0;
        }


    }
}
