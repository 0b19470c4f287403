# System report script, copied into each new report template as default.py. It runs with the
# report's property bag as "bag" and the helpers basename, str2date and date2str.
